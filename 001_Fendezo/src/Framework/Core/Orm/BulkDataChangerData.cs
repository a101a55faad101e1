/*
 * Holds a row of field descriptors for changing many entity rows in bulk. Initialize stores the
 * changer, loads the source row through the changer's query template, lets a subclass declare its
 * fields, and then fills each field with the value shared by the default-value rows.
 * FillBySourceData later copies every field marked for change into a given row, and
 * UpdateSourceData saves a row.
 */
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Common;
using Fendezo.Soldavik.Core.Orm;

using System;

namespace Fendezo.Framework.Core.Orm
{
    public class BulkDataChangerData : OrmEntityRowCore
    {
        private OrmBulkDataChanger dataChanger;
        OrmEntity<BulkDataChangerDataRow> fields;
        private OrmEntityRowCore sourceData;

        public OrmBulkDataChanger DataChanger => dataChanger;

        protected void AddField(string property)
        {
            Fields.Add(new BulkDataChangerDataRow(property));
        }

        protected void AddField(string property, Action<object,object>dataCopier)
        {
            Fields.Add(new BulkDataChangerDataRow(property, dataCopier));
        }
        public BulkDataChangerData() : base()
        {
            fields = new OrmEntity<BulkDataChangerDataRow>();
            // Every added field is initialized against this object at once, so sourceData must
            // already be loaded when DefineFields adds fields.
            fields.ItemAdded += (index, item) => (item as BulkDataChangerDataRow).Initialize(this);
        }

        public OrmEntity<BulkDataChangerDataRow> Fields => fields;

        public OrmEntityRowCore SourceData => sourceData;

        /// <summary>
        /// Only fields with IsMarkedForChange are written into the given row; the other fields
        /// leave it untouched.
        /// </summary>
        public void FillBySourceData(OrmEntityRowCore order)
        {
            foreach (BulkDataChangerDataRow field in fields)
            {
                if (field.IsMarkedForChange)
                {
                    field.FillBySourceData(order);
                }
            }
        }

        /// <summary>
        /// The order matters: fields bind to sourceData when they are added, and default values can
        /// only be stored once the fields exist.
        /// </summary>
        internal void Initialize(OrmBulkDataChanger dataChanger)
        {
            this.dataChanger = dataChanger;
            sourceData = GetSourceData();
            DefineFields();
            StoreDefaultValues();
        }
        
        /// <summary>
        /// Subclasses call AddField here to declare the properties that can be changed.
        /// </summary>
        protected virtual void DefineFields()
        {
        }

        void StoreDefaultValues()
        {
            foreach (BulkDataChangerDataRow field in fields)
            {
                field.StoreDefaultValue();
            }
        }

        private OrmEntityRowCore GetSourceData()
        {
            OrmQueryTemplateCore queryTemplate = (OrmQueryTemplateCore)dataChanger.QueryEngine.QueryTemplateCore;
            return queryTemplate.GetOrmEntityRowById();
        }

        /// <summary>
        /// Saves the given row as it is; subclasses can override this to change how rows are
        /// stored.
        /// </summary>
        public virtual void UpdateSourceData(OrmEntityRowCore dataRow)
        {
            dataRow.Save();
        }
    }
}
