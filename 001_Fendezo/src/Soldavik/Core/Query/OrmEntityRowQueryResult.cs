using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Reflection;
using Fendezo.Soldavik.Core.Query;

namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// The rows of a query result as ORM records: each data row read is turned into a record and
    /// kept in order.
    /// </summary>
    public abstract class OrmEntityRowQueryResult : Collection<OrmEntityRowCore>
    {
        public QueryEngineCore Engine { get; private set; }

        public virtual void Initialize(QueryEngineCore engine)
        {
            Engine = engine;
            Clear();
        }

        /// <summary>
        /// Turns the rows into records, adds them and returns those added.
        /// </summary>
        public List<OrmEntityRowCore> AddFromRowsCollection(IEnumerable rows)
        {
            List<OrmEntityRowCore> added = new List<OrmEntityRowCore>();
            if (rows == null) return added;
            foreach (DataRow row in rows)
            {
                OrmEntityRowCore item = CreateRow(row);
                if (item != null)
                {
                    Add(item);
                    added.Add(item);
                }
            }
            return added;
        }

        protected abstract OrmEntityRowCore CreateRow(DataRow row);
    }

    /// <summary>
    /// Makes a T of each row: every writable public property whose name is a column of the row
    /// (ignoring case) takes the column's value; DBNull leaves the property as it is.
    /// </summary>
    public class OrmEntityRowQueryResult<T> : OrmEntityRowQueryResult where T : OrmEntityRowCore, new()
    {
        protected override OrmEntityRowCore CreateRow(DataRow row)
        {
            T item = new T();
            foreach (DataColumn column in row.Table.Columns)
            {
                PropertyInfo property = typeof(T).GetProperty(column.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                object value = row[column];
                if (property == null || !property.CanWrite || property.GetIndexParameters().Length > 0 || value == DBNull.Value)
                {
                    continue;
                }
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                property.SetValue(item, type.IsEnum ? Enum.ToObject(type, value) : Convert.ChangeType(value, type));
            }
            item.IsNew = false;
            item.IsChanged = false;
            return item;
        }
    }
}
