/*
 * Returns a Table for an environment and a type.
 */
using System;
using Fendezo.Framework.Core.Application;

namespace Fendezo.Soldavik.Core.Orm
{
    public interface TableFactory
    {
        Table GetTable(ApplicationEnvironmentCore environment, Type type);
    }
}
