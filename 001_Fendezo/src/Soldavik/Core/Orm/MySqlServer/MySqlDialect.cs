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
            switch (request.Type)
            {
                case DbRequestType.Execute:
                    return HandleExecute(request, context);
                case DbRequestType.Query:
                    return HandleQuery(request, context);
                case DbRequestType.Insert:
                    return HandleInsert(request, context);
                case DbRequestType.Update:
                    return HandleRows(request, context, MySqlSyntax.PrepareUpdate);
                case DbRequestType.Delete:
                    return HandleDelete(request, context);
                case DbRequestType.Select:
                    return HandleSelect(request, context);
                default:
                    return null;
            }
        }

        private MySqlCommand NewCmd(Database context)
        {
            var cmd = new MySqlCommand();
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
            for (int i = 0; i < cmd.Parameters.Count && i < row.Length; i++)
            {
                cmd.Parameters[i].Value = row[i] ?? DBNull.Value;
            }
        }

        private DbResponse HandleExecute(DbRequest request, Database context)
        {
            var cmd = NewCmd(context);
            MySqlSyntax.ParseRawSql(context.AdjustExpression(request.Sql, false), cmd);
            var response = new DbResponse();
            DateTime start = DateTime.Now;

            if (request.Data != null)
            {
                // The command text names its parameters @1..@n; each row supplies their values.
                foreach (object[] row in request.Data)
                {
                    cmd.Parameters.Clear();
                    AddValues(cmd, row);
                    response.AffectedRows += cmd.ExecuteNonQuery();
                }
            }
            else
            {
                response.AffectedRows = cmd.ExecuteNonQuery();
            }

            context.RegisterStatement(cmd.CommandText, DateTime.Now - start);
            return response;
        }

        private DbResponse HandleQuery(DbRequest request, Database context)
        {
            var cmd = NewCmd(context);
            MySqlSyntax.ParseRawSql(context.AdjustExpression(request.Sql, false), cmd);
            if (request.Data != null && request.Data.Count > 0)
            {
                AddValues(cmd, request.Data.RowAt(0));
            }
            return Read(cmd, context, request.GetFieldNames, null);
        }

        /// <summary>
        /// Raw SQL names its parameters @1..@n; the row supplies their values in that order.
        /// </summary>
        private static void AddValues(MySqlCommand cmd, object[] row)
        {
            for (int i = 0; i < row.Length; i++)
            {
                cmd.Parameters.AddWithValue("@" + (i + 1), row[i] ?? DBNull.Value);
            }
        }

        /// <summary>
        /// Runs the command and reads its rows (request goes on to ReadReader).
        /// </summary>
        private DbResponse Read(MySqlCommand cmd, Database context, bool getFieldNames, DbRequest request)
        {
            var response = new DbResponse();
            DateTime start = DateTime.Now;
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                response.Data = ReadReader(reader, getFieldNames, request);
            }
            context.RegisterStatement(cmd.CommandText, DateTime.Now - start);
            return response;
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

            int idpos = string.IsNullOrEmpty(view.Identity) ? -1 : Array.IndexOf(view.Fields, view.Identity);
            bool readIdentity = idpos >= 0 && !view.InsertIdentity;

            var response = new DbResponse();
            if (readIdentity)
            {
                response.Data = new RowSet(request.Data.Count);
            }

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

                if (readIdentity)
                {
                    response.Data.Add(new object[] { cmd.LastInsertedId });
                }
            }
            context.RegisterStatement(cmd.CommandText, DateTime.Now - start);
            return response;
        }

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

        /// <summary>
        /// With a query, deletes what it selects; otherwise deletes each row of Data by its key
        /// values (in the order MySqlSyntax.GetDeleteKeys gives).
        /// </summary>
        private DbResponse HandleDelete(DbRequest request, Database context)
        {
            if (request.Query == null)
            {
                return HandleRows(request, context, MySqlSyntax.PrepareDelete);
            }

            var cmd = NewCmd(context);
            MySqlSyntax.PrepareDelete(cmd, request.View, request.Query);
            DateTime start = DateTime.Now;
            var response = new DbResponse { AffectedRows = cmd.ExecuteNonQuery() };
            context.RegisterStatement(cmd.CommandText, DateTime.Now - start);
            return response;
        }

        private DbResponse HandleSelect(DbRequest request, Database context)
        {
            var cmd = NewCmd(context);
            MySqlSyntax.PrepareSelect(cmd, request.View, request.Query);
            return Read(cmd, context, request.GetFieldNames, request);
        }
    }
}
