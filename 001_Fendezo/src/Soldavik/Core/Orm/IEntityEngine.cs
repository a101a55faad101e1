/*
 * Entity engine contract covering loading in a DocumentEngineMode, database validation and update,
 * record update, BeforeSave and AfterSave hooks, sync preparation and comparison. It holds a
 * settable DataEngine and ReferenceInfo, and OnDeletedChange receives an OrmEntityRowCore.
 */
using System;
using Fendezo.Soldavik.Core.Connector;
using Fendezo.Framework.Core.Application;
using System.Xml.Serialization;

namespace Fendezo.Soldavik.Core.Orm
{
    public interface IEntityEngine : ICloneable, ISaveable
    {
        ReferenceAttribute ReferenceInfo { get; set; }
        bool SaveFromSynchronizer { get; set; }
        IDataEngine DataEngine { get; set; }
        void Load(DocumentEngineMode mode);
        void ValidateDatabase();
        void UpdateDatabase();
        void UpdateRecord();
        int CompareTo(object objectToCompare);
        void AfterSave();
        void BeforeSave();
        void PrepareItemForSync(ApplicationEnvironmentCore environment);
        void OnDeletedChange(OrmEntityRowCore ormEntityRow);
    }
}
