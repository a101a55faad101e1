using System;
using Fendezo.Framework.Core.Application;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Query;

namespace Fendezo.Soldavik.Core.Common
{
    /// <summary>
    /// A query template whose rows are the stored records of one ORM type (EntityType): the value
    /// of a row's key field is the record's identity, and the record is read back through the ORM.
    /// </summary>
    public class OrmQueryTemplateCore : QueryTemplateCore
    {
        public OrmQueryTemplateCore(Type entityType)
        {
            EntityType = entityType;
        }

        /// <summary>
        /// The record type, an OrmEntityRowCore with a constructor without arguments.
        /// </summary>
        public Type EntityType { get; private set; }

        /// <summary>
        /// The record of EntityType with that identity, loaded for editing, or null when none is
        /// stored; without an identity, a new record of EntityType.
        /// </summary>
        public OrmEntityRowCore GetOrmEntityRowById(object id = null)
        {
            ApplicationEnvironmentCore environment = CurrentEngine != null ? CurrentEngine.Environment : FendezoApplication.EnvironmentCore;
            IDataEngine dataEngine = (IDataEngine)Activator.CreateInstance(typeof(DataEngine<>).MakeGenericType(EntityType), environment);
            return dataEngine.GetItemByIdentity(id == DBNull.Value ? null : id, DocumentEngineMode.EDIT);
        }
    }
}
