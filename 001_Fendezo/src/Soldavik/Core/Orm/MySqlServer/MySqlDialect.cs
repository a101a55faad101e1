/*
 * Runs insert, update, delete and select DbRequests against MySQL. HandleRequest picks a handler
 * by request type, and each handler gets a command from NewCmd that is tied to the Database's
 * connection and transaction. MySqlSyntax then writes the SQL and creates positional parameters,
 * which the handler fills from each row of request.Data, executing once per row. The statement
 * text and the time the whole batch took are reported to the Database through RegisterStatement.
 */
using System;
using MySql.Data.MySqlClient;

namespace Fendezo.Soldavik.Core.Orm.MySqlServer
{
    /// <summary>
    /// Dialect for MySQL and MariaDB: runs DbRequests through MySqlCommand, with the SQL built by
    /// MySqlSyntax and every value bound as a parameter.
    /// </summary>
    public class MySqlDialect : DialectBase
    {
        public override DbResponse HandleRequest(DbRequest request, Database context)
        {
            // Execute, Query and any other type fall to default and get null, not a response.
            switch (request.Type)
            {
                case DbRequestType.Insert:
                    return HandleInsert(request, context);
                case DbRequestType.Update:
                    return HandleRows(request, context, MySqlSyntax.PrepareUpdate);
                case DbRequestType.Delete:
                    return HandleRows(request, context, MySqlSyntax.PrepareDelete);
                case DbRequestType.Select:
                    return HandleSelect(request, context);
                default:
                    return null;
            }
        }

        private MySqlCommand NewCmd(Database context)
        {
            var cmd = new MySqlCommand();
            // Connection, transaction and timeout are read from the Database when the command is
            // made, so the command runs in whatever transaction is open on it at that moment.
            cmd.Connection = (MySqlConnection)context.Connection;
            cmd.Transaction = (MySqlTransaction)context.Transaction;
            cmd.CommandTimeout = context.CommandTimeout;
            return cmd;
        }

        /// <summary>
        /// Binds one row's values to the command's parameters by position.
        /// </summary>
        private static void Bind(MySqlCommand cmd, object[] row)
        {
            // Stops at the shorter of the two counts, so extra row values or extra parameters are
            // left as they are. A null value is sent as DBNull.
            for (int i = 0; i < cmd.Parameters.Count && i < row.Length; i++)
            {
                cmd.Parameters[i].Value = row[i] ?? DBNull.Value;
            }
        }

        /// <summary>
        /// Inserts each row. When the database generates the identity, Data holds one row per
        /// inserted row with the generated value (LAST_INSERT_ID of this connection).
        /// </summary>
        private DbResponse HandleInsert(DbRequest request, Database context)
        {
            var view = request.View;
            var cmd = NewCmd(context);
            MySqlSyntax.PrepareInsert(cmd, view);

            // idpos is the identity's index in the row, or -1. Example: Fields {id, name, code}
            // with Identity id and InsertIdentity false gives idpos 0. PrepareInsert made @1 and
            // @2 for name and code, and the loop below skips row[0], binding row[1] to parameter 0
            // and row[2] to parameter 1.
            int idpos = string.IsNullOrEmpty(view.Identity) ? -1 : Array.IndexOf(view.Fields, view.Identity);
            bool readIdentity = idpos >= 0 && !view.InsertIdentity;

            var response = new DbResponse();
            if (readIdentity)
            {
                response.Data = new RowSet(request.Data.Count);
            }

            // One timing covers the whole loop, not each row.
            DateTime start = DateTime.Now;
            foreach (object[] row in request.Data)
            {
                int p = 0;
                for (int j = 0; j < row.Length; j++)
                {
                    if (j != idpos || view.InsertIdentity)
                    {
                        cmd.Parameters[p++].Value = row[j] ?? DBNull.Value;
                    }
                }

                response.AffectedRows += cmd.ExecuteNonQuery();

                // LastInsertedId is read after each row's execute, so every inserted row gets its
                // own generated value in Data, in request order.
                if (readIdentity)
                {
                    response.Data.Add(new object[] { cmd.LastInsertedId });
                }
            }
            context.RegisterStatement(cmd.CommandText, DateTime.Now - start);
            return response;
        }

        /// <summary>
        /// Update and delete differ only in the SQL the prepare step writes. Rows must hold their
        /// values in the order of the parameters it created: all view fields for update, the delete
        /// keys for delete.
        /// </summary>
        private DbResponse HandleRows(DbRequest request, Database context, Action<MySqlCommand, TableView> prepare)
        {
            var cmd = NewCmd(context);
            prepare(cmd, request.View);
            var response = new DbResponse();
            DateTime start = DateTime.Now;

            foreach (object[] row in request.Data)
            {
                Bind(cmd, row);
                response.AffectedRows += cmd.ExecuteNonQuery();
            }
            context.RegisterStatement(cmd.CommandText, DateTime.Now - start);
            return response;
        }

        private DbResponse HandleSelect(DbRequest request, Database context)
        {
            var cmd = NewCmd(context);
            MySqlSyntax.PrepareSelect(cmd, request.View, request.Query);

            var response = new DbResponse();
            DateTime start = DateTime.Now;
            // The reader is disposed before the statement is registered, so the connection is not
            // held by an open reader afterwards.
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                response.Data = ReadReader(reader, request.GetFieldNames, request);
            }
            context.RegisterStatement(cmd.CommandText, DateTime.Now - start);
            return response;
        }
    }
}
