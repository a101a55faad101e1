/*
 * ORM row contract with new and deleted flags, an environment, FillFrom another row, Lock and
 * Unlock, and a LoadException.
 */
using System;
using System.Xml.Serialization;
using Fendezo.Framework.Core.Application;

namespace Fendezo.Soldavik.Core.Orm
{
    public interface IOrmDataRow : ISaveable, IIdentityHolder
    {
        bool IsNew { get; set; }
        bool IsDeleted { get; set; }
        ApplicationEnvironmentCore EnvironmentCore { get; set; }

        void FillFrom(IOrmDataRow sourceRow);
        void Lock();
        void Unlock();
        Exception LoadException { get; }
    }
}
