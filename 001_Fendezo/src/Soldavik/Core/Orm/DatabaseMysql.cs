/*
 * MySQL implementation of the Database layer. It turns generic expressions, literals, LIMIT and
 * LIKE fragments into MySQL syntax and runs statements through MySql.Data. Connect opens the
 * inherited Connection and sets session options after opening it. QueryDataSet and Execute both
 * call Connect inside a DatabaseSession, time the statement for RegisterStatement and record
 * nLastCount, and on any error they disconnect before rethrowing. QueryConnection is the shared
 * fill routine, and callers read its result back by the table name resultset. The database charset
 * is cached per connection string in a static dictionary that all instances share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MySql.Data.MySqlClient;
using System.Text.RegularExpressions;
using System.Globalization;
using Fendezo.Soldavik.Core.Orm.MySqlServer;
using Fendezo.Framework.Core.Application;
using Fendezo.Soldavik.Core.Application;

namespace Fendezo.Soldavik.Core.Orm
{
    public class DatabaseMysql : Database
    {
        /// <summary>
        /// Shared by every instance and keyed by the full connection string; GetDatabaseCharSet
        /// reads and writes it only under a lock on this dictionary.
        /// </summary>
        static Dictionary<string, string> charsets = new Dictionary<string, string>();
        /// <summary>
        /// When true, GetDatabaseCharSet returns utf8 at once, without querying the server or
        /// caching anything.
        /// </summary>
        static public bool AlwaysUtf8 { get; set; } = false;

        public override string GetConnectionStateInfo()
        {
            string strConn = this.ConnectionString;

            // This is an empty string when the pool statistics cannot be read.
            string pwdStatus = new MySQLUtils(this.Environment).GetPoolStats(strConn);

            MySqlConnectionStringBuilder shownConn = new MySqlConnectionStringBuilder(strConn);
            // The password is masked on a parsed copy, so the returned text shows **** in its
            // place.
            shownConn.Password = "****";

            string result = $"DB Info: {shownConn.ConnectionString} ({pwdStatus})";

            return result;
        }

        public DatabaseMysql() : base() { }
        public DatabaseMysql(ApplicationEnvironmentCore environment, string connectionString, string charset = null) : base(environment, connectionString, charset) { }

        public override bool IsLongQueryStringSupported { get { return true; } }

        /// <summary>
        /// IdentityMap.Put(ReferenceDescriptor) uses the application database's value as the batch
        /// size for its IN lists.
        /// </summary>
        public override int MaxLongQueryStringLength => 10000;

        public override string AdjustExpression(string sourceExpression, bool isFieldExpression = false)
        {
            // Example: ALLTRIM(name) becomes TRIM(name), and IIF(a, b, c) becomes IF(a, b, c).
            return sourceExpression.Replace("ALLT(", "TRIM(")
                                   .Replace("ALLTRIM(", "TRIM(")
                                   .Replace("IIF(", "IF(");
        }

        public override string GetGuidGenerateSentence()
        {
            // UUID() yields 36 characters with four dashes; removing the dashes and uppercasing
            // gives a 32-character hex string.
            return @"UPPER(REPLACE(UUID(), ""-"", """"))";
        }

        public override string AdjustBooleanExpression(bool sourceExpression)
        {
            if (sourceExpression == false)
                return "0";

            return "1";
        }

        protected override string GetDatabaseCharSet(string connectionString)
        {
            string result = null;

            // The whole check-and-add runs under the lock, so concurrent first calls for one
            // connection string query the server only once, and Add never meets a duplicate key.
            lock (charsets)
            {
                // Is default always UTF8 enabled?
                if (AlwaysUtf8) return "utf8";

                if (charsets.ContainsKey(connectionString))
                {
                    result = charsets[connectionString];
                }
                else
                {
                    // This opens its own short-lived connection rather than using the shared
                    // Connection.
                    using (MySqlConnection conn = new MySqlConnection(connectionString))
                    {
                        conn.Open();
                        DataRowCollection data = this.QueryConnection(conn, "SELECT @@character_set_database AS charset").Tables["resultset"].Rows;

                        if (data.Count > 0)
                        {
                            result = ((string)data[0][0]).Trim();
                        }

                        // A null result, which comes from an empty result set, is cached too, so
                        // the query is not retried for that connection string.
                        charsets.Add(connectionString, result);
                    }
                }
            }

            return result;
        }

        public override string GenerateLimitString(int limit, int firstRecord)
        {
            // Example: firstRecord 20 and limit 10 give "LIMIT 20, 10 ". firstRecord 0 gives
            // "LIMIT 10 ". Every result ends with a space.
            if (firstRecord > 0 && firstRecord < Int32.MaxValue)
                return string.Format("LIMIT {0}, {1} ", firstRecord, limit);
            return string.Format("LIMIT {0} ", limit);
        }

        public override string GetServerVersion()
        {
            string result;
            using (DatabaseSession session = new DatabaseSession(this.Environment, true))
            {
                this.Connect();

                result = Convert.ToString(this.Query("SELECT version()")[0][0]);
            }

            return result;
        }

        protected override DataSet QueryConnection(DbConnection connection, string command, DbParametersList parameters = null)
        {
            DataSet data = new DataSet();

            // Parameters must be MySqlParameter instances, such as those from GetDbParameter,
            // because the foreach cast fails for other DbParameter types.
            MySqlCommand cmd = new MySqlCommand(command, (MySqlConnection)connection);
            if (parameters != null)
                foreach (MySqlParameter par in parameters)
                    cmd.Parameters.Add(par);
            // The timeout is a fixed 30 seconds here, independent of the CommandTimeout that
            // Execute applies.
            cmd.CommandTimeout = 30;
            MySqlDataAdapter adapter = new MySqlDataAdapter() { SelectCommand = cmd };
            // The table name resultset is the contract with callers, which read
            // Tables["resultset"].
            adapter.Fill(data, "resultset");

            return data;
        }

        public override DataSet QueryDataSet(string command, DbParametersList parameters = null)
        {
            DataSet data;

            using (DatabaseSession session = new DatabaseSession(this.Environment, true))
            {

                try
                {
                    this.Connect();
                    DateTime start = DateTime.Now;

                    data = QueryConnection(this.Connection, command, parameters);
                    nLastCount = data.Tables["resultset"].Rows.Count;

                    var executionTime = DateTime.Now - start;

                    RegisterStatement(command, executionTime);
                }
                catch
                {
                    // On failure the connection is dropped, so the next Connect opens a fresh one
                    // instead of reusing it.
                    this.Disconnect();
                    throw;
                }

            }

            return data;
        }


        public override int Execute(string command, DbParametersList parameters = null)
        {
            int result;

            using (DatabaseSession session = new DatabaseSession(this.Environment, true))
            {

                try
                {
                    this.Connect();
                    DateTime start = DateTime.Now;

                    var mysqlCommand = new MySqlCommand(command, (MySqlConnection)this.Connection);
                    mysqlCommand.CommandTimeout = this.CommandTimeout;

                    if (parameters != null)
                        foreach (MySqlParameter par in parameters)
                            mysqlCommand.Parameters.Add(par);

                    result = mysqlCommand.ExecuteNonQuery();

                    // Leading whitespace and letter case are ignored, so " insert into ..." also
                    // matches. For other statements, nLastIdent keeps its previous value.
                    if (command.Trim().ToUpper().StartsWith("INSERT"))
                    {
                        // LAST_INSERT_ID is tracked per connection, so this lookup has to follow
                        // the insert on the same connection.
                        DataRowCollection dcResult = Query("SELECT LAST_INSERT_ID() AS ident");

                        if (dcResult.Count > 0)
                            nLastIdent = Convert.ToInt32(dcResult[0]["ident"]);
                    }

                    // This is set after the identity lookup, so it holds the affected-row count
                    // from ExecuteNonQuery.
                    nLastCount = result;

                    executionTime = (DateTime.Now - start);

                    RegisterStatement(command, executionTime);
                }
                catch
                {
                    this.Disconnect();
                    throw;
                }

            }

            return result;
        }

        public override DbParameter GetDbParameter(string parameterName, object parameterValue)
        {
            return new MySqlParameter(parameterName, parameterValue);
        }

        public override void Connect()
        {
            try
            {
                if (IsConnectionOpen)
                    return;

                Connection = new MySqlConnection(this.ConnectionString);

                // A new MySqlConnection starts closed, so closeConn becomes true and the
                // connection is opened here.
                closeConn = (Connection.State != ConnectionState.Open);
                if (closeConn)
                    Connection.Open();

                try
                {
                    // The database is switched only when the connection string names none and the
                    // environment supplies one.
                    if (String.IsNullOrEmpty(Connection.Database) &&
                        !String.IsNullOrEmpty(Environment.DatabaseName))
                    {
                        Connection.ChangeDatabase(Environment.DatabaseName);
                    }
                }
                catch
                {
                    // An exception can occur accesssing Connection.Database when server level permissions are not granted
                }

                // This stops MySQL from matching "auto_increment_column IS NULL" against the last
                // inserted row.
                this.Execute("SET SQL_AUTO_IS_NULL = 0");
                // Adicionado para garantir compatibilidade entre ODBC e direto para o MYSQL
                this.Execute("SET @@SQL_MODE = 'PIPES_AS_CONCAT,ERROR_FOR_DIVISION_BY_ZERO,NO_ENGINE_SUBSTITUTION'");
                this.Execute(string.Format("SET FOREIGN_KEY_CHECKS={0}", this.ForeignKeysIsEnabled ? "1" : "0"));
            }
            catch
            {
                // This closes a connection that was opened before a later step failed, such as one
                // of the SET statements, then rethrows.
                if (Connection != null)
                {
                    Connection.Close();
                }

                throw;
            }
        }

        protected override DialectBase GetSqlDialect()
        {
            return new MySqlDialect();
        }

        public override string GenerateLikeSentence(string value, bool beginMode, bool valueIsString = false)
        {
            if (!valueIsString)
            {
                // Example: value c.name with beginMode false gives LIKE "%" || c.name || "%". With
                // beginMode true, only the leading wildcard is added.
                if (beginMode == false)
                    return "LIKE \"%\" || " + value + " || \"%\"";
                else
                    return "LIKE \"%\" || " + value;
            }
            else
            {
                return base.GenerateLikeSentence(value, beginMode, valueIsString);
            }
        }

        public override string GenerateValueString(object value)
        {
            string result = "";
            // Strings are escaped by MySqlHelper.EscapeString and wrapped in double quotes, so
            // it's becomes "it\'s".
            if (value is string)
                result = string.Format("\"{0}\"", MySqlHelper.EscapeString(value.ToString()));
            else if (value is DateTime || value is DateTime?)
            {
                DateTime dVal = DateTime.MinValue;
                if (value is DateTime?)
                    dVal = (value as DateTime?).Value;
                else if (value is DateTime)
                    dVal = (DateTime)value;

                // Only the day part is kept, formatted yyyy.MM.dd; the time of day is dropped.
                result = string.Format("\"{0}\"", dVal.ToString("yyyy.MM.dd"));
            }
            else if (value is bool)
                result = ((bool)value == true) ? "1" : "0";
            else
                result = value.ToString();

            return result;
        }

        public override object ConvertDateValue(object value)
        {
            DateTime? temp;

            temp = null;

            // A null passes through unchanged. Any other value must be a DateTime, or the cast
            // throws InvalidCastException, and it becomes a yyyy-MM-dd string with no time.
            if (value != null)
            {
                temp = (DateTime?)value;
                value = temp.Value.ToString("yyyy-MM-dd");
            }

            return value;
        }

        public override object ConvertStringValue(object value)
        {
            return value;
        }

        public override string ReplaceSqlWithParameters(string sql, DbParametersList parameters = null)
        {
            string text = sql;

            if (parameters == null)
                return text;

            foreach (DbParameter p in parameters)
            {
                // The lookahead stops a name from matching inside a longer one. For example, with
                // @id = 5, "id=@id AND x=@idx" becomes "id=5 AND x=@idx".
                Regex regex = new Regex(Regex.Escape(p.ParameterName) + @"(?!\w)", RegexOptions.IgnoreCase | RegexOptions.Multiline);

                // A parameter whose value is null keeps its placeholder name in the text.
                if (p.Value != null)
                {
                    string pValue = "";

                    // DateTime values keep the time here and use the invariant culture, unlike
                    // GenerateValueString.
                    if (p.Value is DateTime || p.Value is DateTime? || p.Value is string)
                        pValue = string.Format("\"{0}\"", MySqlHelper.EscapeString(p.Value is DateTime ? ((DateTime)p.Value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : p.Value.ToString()));
                    else if (p.Value is bool)
                        pValue = ((bool)p.Value == true) ? "1" : "0";
                    else
                        pValue = p.Value.ToString();

                    text = regex.Replace(text, pValue);
                }
            }

            return text;
        }
    }
}
