/*
 * Describes one bulk-editable field, given by a dotted property path such as
 * Customer.Address.City. GetBindInfo walks every segment except the last through properties
 * holding entity rows and returns the owning object with the final property name. Initialize binds
 * that path on the source row and caches the PropertyInfo. Value reads and writes the property on
 * the bound source object. StoreDefaultValue seeds the field with the value shared by the
 * default-value rows, and FillBySourceData writes the value into another row, either directly or
 * through an optional copier.
 */
using Fendezo.Soldavik.Core;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Validation;

using System;
using System.Linq;
using System.Reflection;

namespace Fendezo.Framework.Core.Orm
{
    public class BulkDataChangerDataRow : OrmEntityRowCore
    {
        private BulkDataChangerData data;
        private Action<object, object> dataCopier;
        private string key;
        private PropertyInfo propertyInfo;
        private OrmEntityRowCore dataSource;
        private string property;

        /// <summary>
        /// The default constructor uses an empty key, which GetBindInfo treats as a single property
        /// name.
        /// </summary>
        public BulkDataChangerDataRow()
            : this("")
        {
        }

        /// <summary>
        /// Throws if the last path segment is not a property of the bound object's type.
        /// </summary>
        internal void Initialize(BulkDataChangerData data)
        {
            this.data = data;
            PrepareDataSource();
            this.propertyInfo = dataSource.GetType().GetProperty(this.property);
            if (this.propertyInfo == null)
            {
                throw new InvalidOperationException(string.Format("Unable to get property information {0}.", key));
            }
        }

        private void PrepareDataSource()
        {
            BindInfo bindInfo = GetBindInfo(data.SourceData, key);
            this.dataSource = bindInfo.DataSource;
            this.property = bindInfo.Property;
        }

        /// <summary>
        /// For Customer.Address.City the loop follows Customer and then Address, and City is bound
        /// on the Address object. Each intermediate value must be a non-null entity row, otherwise
        /// InvalidOperationException is thrown.
        /// </summary>
        private BindInfo GetBindInfo(OrmEntityRowCore sourceData, string key)
        {
            BindInfo result;
            var parts = key.Split('.').ToList();
            if(parts.Count == 1)
            {
                result = new BindInfo(sourceData, key);
            }
            else
            {
                OrmEntityRowCore checkDataSource = sourceData;
                for (int partIndex = 0; partIndex < parts.Count-1; partIndex++)
                {
                    var partProperty = checkDataSource.GetType().GetProperty(parts[partIndex]);
                    if (partProperty == null)
                    {
                        throw new InvalidOperationException(string.Format("Unable to get property {0}.", parts[partIndex]));
                    }
                    checkDataSource = partProperty.GetValue(checkDataSource, null) as OrmEntityRowCore;
                    if (checkDataSource == null)
                    {
                        throw new InvalidOperationException(string.Format("Property {0} cannot be null.", parts[partIndex]));
                    }
                }
                result = new BindInfo(checkDataSource, parts.LastOrDefault());
            }
            return result;
        }

        /// <summary>
        /// Groups the values of all default-value rows. Exactly one group sets Value, for example
        /// 5, 5, 5 gives 5. Two or more groups, for example 5 and 7, or no rows at all, leave Value
        /// unchanged. Fields that have a data copier are skipped.
        /// </summary>
        internal void StoreDefaultValue()
        {
            if (this.dataCopier != null)
                return;

            var valuesCount = data.DataChanger.DefaultValuesSource.GroupBy(item =>               
            {
                OrmEntityRowCore checkDataSource = item;
                // A row of the same type as the bound object is read directly; any other row is
                // first resolved through the key path.
                if(item.GetType() != this.dataSource.GetType())
                {
                    checkDataSource = GetBindInfo(item, this.key).DataSource;
                }
                return GetDataSourceValue(checkDataSource);
            });
            if( valuesCount.Count() > 1)
            {
                return;
            }
            var valueInfo = valuesCount.FirstOrDefault();
            if (valueInfo == null)
            {
                return;
            }
            Value = valueInfo.Key;
        }

        public BulkDataChangerDataRow(string key)
        {
            this.key = key;
        }

        public BulkDataChangerDataRow(string key, Action<object, object> dataCopier)
        {
            this.key = key;
            this.dataCopier = dataCopier;
        }

        private bool hasDataCopier => this.dataCopier != null;

        public bool IsMarkedForChange { get; set; }

        /// <summary>
        /// Resolves the key path on the destination. With a copier, it receives this field's value
        /// and the destination's current property value and does no assignment itself; without one,
        /// the value is set on the destination property.
        /// </summary>
        internal void FillBySourceData(OrmEntityRowCore destination)
        {
            BindInfo bindInfo = GetBindInfo(destination, this.key);
            if (hasDataCopier)
            {
                this.dataCopier(this.Value, propertyInfo.GetValue(bindInfo.DataSource, null));
                return;
            }
            propertyInfo.SetValue(bindInfo.DataSource, this.Value, null);
        }

        public string Key => key;

        /// <summary>
        /// Reads and writes through the bound object of the source row, so setting Value changes
        /// that row.
        /// </summary>
        public object Value 
        {
            get
            {
                return GetDataSourceValue(this.dataSource);
            }
            set
            {
                SetDataSourceValue(this.dataSource, value);
            }
        }

        private object GetDataSourceValue(OrmEntityRowCore checkDataSource)
        {
            return propertyInfo.GetValue(checkDataSource, null);
        }

        private void SetDataSourceValue(OrmEntityRowCore dataSource, object value)
        {
            propertyInfo.SetValue(dataSource, value, null);
        }

        public OrmEntityRowCore DataSource => dataSource;

        public string Property => property;

        struct BindInfo
        {
            public BindInfo(OrmEntityRowCore dataSource, string property)
            {
                // Assigning a fresh struct first gives every auto-property backing field a value
                // before the property setters are called.
                this = new BindInfo();
                this.DataSource = dataSource;
                this.Property = property;
            }
            public OrmEntityRowCore DataSource { get; set; }
            public string Property { get; set; }
        }
    }
}
