using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Common;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Query;

namespace Fendezo.Framework.Core.Orm
{
    /// <summary>
    /// Changes many records at once. The records of the picked query rows are read through the
    /// ORM (DefaultValuesSource), the edit data made by the data getter is shown to the user
    /// (ShowDataChangeForm), and unless that is cancelled the fields marked for change are copied
    /// into each record and the record is saved. The records are saved in one transaction: when one
    /// fails, none is changed.
    /// </summary>
    public class OrmBulkDataChanger : SimpleDataTaskRunner
    {
        private readonly Func<IEnumerable<DataRow>> rowsGetter;
        private readonly Func<BulkDataChangerData> dataGetter;
        private readonly QueryEngineCore queryEngine;
        private List<OrmEntityRowCore> defaultValuesSource = new List<OrmEntityRowCore>();

        /// <summary>
        /// The query engine's template must be an OrmQueryTemplateCore.
        /// </summary>
        public OrmBulkDataChanger(Func<IEnumerable<DataRow>> rowsGetter, QueryEngineCore queryEngine, Func<BulkDataChangerData> dataGetter)
            : base(queryEngine.Environment, true, null)
        {
            this.rowsGetter = rowsGetter;
            this.queryEngine = queryEngine;
            this.dataGetter = dataGetter;
        }

        public QueryEngineCore QueryEngine => queryEngine;

        /// <summary>
        /// The records to change, one for each picked row, in the rows' order.
        /// </summary>
        public IEnumerable<OrmEntityRowCore> DefaultValuesSource => defaultValuesSource;

        /// <summary>
        /// Raised with the edit data once it holds the shared values of the records; setting
        /// Cancel leaves every record as it is.
        /// </summary>
        public event Action<BulkDataChangerData, CancelEventArgs> ShowDataChangeForm;

        protected override void RunAction()
        {
            OrmQueryTemplateCore template = (OrmQueryTemplateCore)queryEngine.QueryTemplateCore;
            string keyField = queryEngine.KeyField.Key;
            defaultValuesSource = rowsGetter()
                .Select(row => template.GetOrmEntityRowById(row[keyField]))
                .Where(item => item != null)
                .ToList();
            if (defaultValuesSource.Count == 0)
            {
                return;
            }

            BulkDataChangerData data = dataGetter();
            data.Initialize(this);
            CancelEventArgs args = new CancelEventArgs();
            ShowDataChangeForm?.Invoke(data, args);
            if (args.Cancel)
            {
                return;
            }

            decimal step = 100m / defaultValuesSource.Count;
            Database database = Environment.Database;
            database.Begin();
            try
            {
                foreach (OrmEntityRowCore item in defaultValuesSource)
                {
                    LogBegin(item.ToTitle(), step);
                    data.FillBySourceData(item);
                    data.UpdateSourceData(item);
                    LogEnd();
                }
                database.Commit();
            }
            catch (Exception ex)
            {
                database.Rollback();
                LogException(ex);
                throw;
            }
        }
    }
}
