using System;
using System.Data;
using System.Linq;
using Fendezo.Framework.Core.Application;

namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// <see cref="Dialect"/> implementation with some
    /// generic reusable features such as reading data
    /// readers into row sets. Concrete dialect extensions
    /// should implement request handling.
    /// An instance of this class also provides a default
    /// <see cref="TableFactory"/>.
    /// </summary>
    public abstract class DialectBase : Dialect
    {
        // An instance of table factory
        protected static TableFactory tableFactory;

        // Column index of the name of the column
        // within result records of the reader's schema table
        // Subclasses may override this number, default value is:
        protected int nameColumnIndex = 0;


        // Handles a database request. Concrete dialects
        // implement the database specific processing.
        public abstract DbResponse HandleRequest(DbRequest request, Database context);

        // Returns a Table factory instance. Returns
        // a default implementation by default. Could
        // be overriden by concrete dialects.
        public virtual TableFactory GetTableFactory()
        {
            // A lazy static, so all dialects share one factory unless a subclass overrides this
            // method.
            if (tableFactory == null)
                tableFactory = new DefaultTableFactory();
            return tableFactory;
        }

        // Returns the column names taken from the
        // schema table of the given IDataReader instance
        protected virtual string[] GetFieldNames(IDataReader reader)
        {
            // Each schema row describes one column; the name is read from column nameColumnIndex.
            DataTable schema = reader.GetSchemaTable();
            string[] result = new string[schema.Rows.Count];

            int i = 0;
            foreach (DataRow row in schema.Rows)
                result[i++] = (row[nameColumnIndex]).ToString();

            schema.Dispose();

            return result;
        }

        // Reads a datareader and returns its contents
        // as a RowSet
        protected virtual RowSet ReadReader(IDataReader reader, bool schema, DbRequest request = null)
        {
            // reader could be iterated thorugh multiple result sets
            // the request may have one or more queries (depends on the dialect)


            object[] row = null;
            // results is the head of a chain; each further result set is linked through NextSet.
            RowSet results = new RowSet(), currentSet = results;

            while (true)
            {
                // load fieldnames if required
                if (schema)
                    currentSet.Fields = GetFieldNames(reader);

                int readItemsCount = 0;
                while (reader.Read())
                {
                    // read the fields
                    row = new object[reader.FieldCount];
                    // A new array for each row, since RowSet keeps the array itself.
                    reader.GetValues(row);
                    // if the row contains empty fields then set it to null
                    for (int i = 0, l = row.Length; i < l; i++)
                        if (DBNull.Value.Equals(row[i]))
                            row[i] = null;

                    // The index counts every row read in this set, including rejected ones. The
                    // default keeps every row.
                    if (CanAddField(readItemsCount, row, request))
                    {
                        currentSet.Add(row);
                    }

                    readItemsCount++;
                }

                // load the next result if it exists
                if (!reader.NextResult())
                    break;

                // A set is created only after NextResult succeeds, so no empty set is left at the
                // end of the chain.
                currentSet.NextSet = new RowSet();
                currentSet = currentSet.NextSet;
            }

            return results;
        }

        protected virtual bool CanAddField(int resultIndex, object[] row, DbRequest request = null)
        {
            return true;
        }

        public virtual string GetDatePattern()
        {
            // Default date pattern; {0} marks where the value goes.
            return "DATE({0})";
        }
    }
}
