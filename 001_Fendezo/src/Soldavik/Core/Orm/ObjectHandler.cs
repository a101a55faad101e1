using System;
using System.Collections;
using System.Linq;
using Fendezo.Soldavik.Core.Orm.Extensions;

namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// Moves records between objects and the database: builds the DbRequest for a record's Table
    /// and hands it to the database's dialect.
    /// </summary>
    public class ObjectHandler
    {
        private readonly Database database;

        public ObjectHandler(Database database)
        {
            if (database == null)
                throw new ArgumentNullException("database");
            this.database = database;
        }

        /// <summary>
        /// A record is updated or deleted by its key; a table without key or identity field has
        /// no way to name one record.
        /// </summary>
        private static void CheckKey(TableView view)
        {
            if (view.Keys.Length == 0 && string.IsNullOrEmpty(view.Identity))
            {
                throw new InvalidOperationException(string.Format("Table {0} has no key field to find the record by.", view.Name));
            }
        }

        private Table GetTable(Type type)
        {
            Table table = database.GetTable(type);
            if (table == null)
            {
                throw new ArgumentException(string.Format("Unable to map type {0} to a table.", type.Name));
            }
            return table;
        }

        /// <summary>
        /// Reads the records of type the query selects (all when it is null) into list, each
        /// marked as stored and unchanged.
        /// </summary>
        public void Select(Type type, Expression query, IList list)
        {
            Table table = GetTable(type);
            TableView view = new TableView(table);
            Expression prepared = query == null ? null : Expression.FromExpression(query, table);
            if (prepared != null)
            {
                prepared.Limit(query.Limit()).Offset(query.Offset());
                prepared.IsRightsOn = query.IsRightsOn;
                if (query.IsDistinct)
                {
                    prepared.Distinct();
                }
            }

            DbResponse response = database.Execute(new DbRequest
            {
                Type = DbRequest.SelectType,
                View = view,
                Query = prepared,
                GetFieldNames = true
            });

            if (response?.Data == null)
            {
                return;
            }

            string[] names = response.Data.Fields ?? view.Fields;
            Field[] fields = names.Select(name => table.GetField(name)).ToArray();

            foreach (object[] row in response.Data)
            {
                object record = Activator.CreateInstance(type);
                for (int i = 0; i < fields.Length && i < row.Length; i++)
                {
                    if (fields[i] != null && fields[i].CanWrite)
                    {
                        fields[i].SetValue(record, row[i]);
                    }
                }

                if (record is OrmEntityRowCore entity)
                {
                    entity.EnvironmentCore = database.Environment;
                    entity.IsNew = false;
                    entity.IsChanged = false;
                }
                list.Add(record);
            }
        }

        /// <summary>
        /// The first record the query selects, or null.
        /// </summary>
        public T Find<T>(Expression query) where T : new()
        {
            ArrayList list = new ArrayList();
            Select(typeof(T), query, list);
            return list.Count > 0 ? (T)list[0] : default(T);
        }

        /// <summary>
        /// Inserts the record; a database-generated identity is written back to it.
        /// </summary>
        public int Insert(object record)
        {
            Table table = GetTable(record.GetType());
            TableView view = new TableView(table);
            RowSet data = new RowSet(1);
            data.Add(view.GetValues(record));

            DbResponse response = database.Execute(new DbRequest { Type = DbRequest.InsertType, View = view, Data = data });

            if (response.Data != null && response.Data.Count > 0 && !string.IsNullOrEmpty(view.Identity))
            {
                table.GetField(view.Identity).SetValue(record, Convert.ToInt32(response.Data.RowAt(0)[0]));
                (record as OrmEntityRowCore)?.OnIdentityChange();
            }
            return response.AffectedRows;
        }

        /// <summary>
        /// Updates the record by its key; only the given fields when any are named.
        /// </summary>
        public int Update(object record, params string[] fieldNames)
        {
            Table table = GetTable(record.GetType());
            TableView view = new TableView(table);
            CheckKey(view);
            if (fieldNames != null && fieldNames.Length > 0)
            {
                Field[] chosen = fieldNames.Select(name => table.GetField(name)).Where(item => item != null).ToArray();
                view.Fields = view.Fields.Where(name => view.Keys.Contains(name) || name == view.Identity || chosen.Any(item => item.Name == name)).ToArray();
            }

            RowSet data = new RowSet(1);
            data.Add(view.GetValues(record));
            return database.Execute(new DbRequest { Type = DbRequest.UpdateType, View = view, Data = data }).AffectedRows;
        }

        /// <summary>
        /// Deletes the record by its key fields (its identity when it has none).
        /// </summary>
        public int Delete(object record)
        {
            Table table = GetTable(record.GetType());
            TableView view = new TableView(table);
            CheckKey(view);
            string[] keys = view.Keys.Length > 0 ? view.Keys : new[] { view.Identity };
            RowSet data = new RowSet(1);
            data.Add(keys.Select(name => table.GetField(name).GetValue(record)).ToArray());
            return database.Execute(new DbRequest { Type = DbRequest.DeleteType, View = view, Data = data }).AffectedRows;
        }
    }
}
