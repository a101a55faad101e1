/*
 * Abstract base for relational database access that keeps one connection, at most one transaction,
 * a SQL dialect and a character set per instance. Subclasses supply connecting, querying,
 * executing and value formatting. The shared operations here mostly open a DatabaseSession, call
 * Connect and then work on the connection. The dialect is created in the constructor and later
 * handles DbRequest objects and table mapping. Several helpers use MySQL client types directly,
 * and a process-wide statement counter receives statements with their execution times while
 * enabled.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using MySql.Data.MySqlClient;
using System.ComponentModel;
using Fendezo.Soldavik.Core.Globals;
using System.Threading.Tasks;
using Fendezo.Framework.Core;
using Fendezo.Framework.Core.Application;
using Fendezo.Framework.Core.Orm;
using Fendezo.Soldavik.Core.Application;
using System.Data.Common;
using Fendezo.Soldavik.Core.Utilities;

namespace Fendezo.Soldavik.Core.Orm
{
    public abstract class Database : IDisposable, IProgressReporter
    {
        // Logging
        private int logLevel;
        public int LogLevel
        {
            get
            {
                return logLevel;
            }
            set
            {
                logLevel = value;
            }
        }

        private int logWidth;

        /// <summary>
        /// These statics are shared by every Database instance, so enabling counting affects all of
        /// them.
        /// </summary>
        static bool isStatementCounterEnabled = false;
        static StatementCounter statementCounter = null;
        static Object locker = new Object();

        /// <summary>
        /// Default SQL expression for a new GUID. Subclasses may override it.
        /// </summary>
        public virtual string GetGuidGenerateSentence()
        {
            return "uuid()";
        }

        /// <summary>
        /// Hook that returns the expression unchanged. GenerateCaseSensitiveField routes through
        /// it.
        /// </summary>
        public virtual string AdjustExpression(string sourceExpression, bool isFieldExpression = false)
        {
            return sourceExpression;
        }

        /// <summary>
        /// Produces the .NET text "True" or "False".
        /// </summary>
        public virtual string AdjustBooleanExpression(bool sourceExpression)
        {
            return sourceExpression.ToString();
        }

        /// <summary>
        /// Example: keyField "id" and values "1,2,3" give "id IN (1,2,3)". The values text is
        /// inserted as is, so the caller must format the list.
        /// </summary>
        public virtual string AdjustInListExpression(string keyField, string values)
        {
            return keyField + " IN (" + values + ")";
        }

        public int LogWidth
        {
            get
            {
                return logWidth;
            }
            set
            {
                logWidth = value;
            }
        }

        public bool ShowStackTrace { get; set; }

        /// <summary>
        /// If is statement counter activated all sql commands will be logged and counted.
        /// </summary>
        public static bool IsStatementCounterEnabled
        {
            get
            {
                return isStatementCounterEnabled;
            }
            set
            {
                isStatementCounterEnabled = value;
            }
        }

        public static void ResetStatementCounter()
        {
            StatementCounter.Clear();
        }

        /// <summary>
        /// The counter is created lazily on first access. While counting is disabled, every read
        /// clears it, so callers then always see it empty.
        /// </summary>
        public static StatementCounter StatementCounter
        {
            get
            {
                if (statementCounter == null)
                {
                    statementCounter = new StatementCounter();
                }

                if (!IsStatementCounterEnabled)
                {
                    statementCounter.Clear();
                }

                return statementCounter;
            }
        }

        /// <summary>
        /// Does nothing while counting is disabled.
        /// </summary>
        public void RegisterStatement(string command, TimeSpan executionTime)
        {
            if (IsStatementCounterEnabled)
            {
                StatementCounter.Register(command, executionTime);
            }
        }

        public const string SystemUser = "trnsyst";
        public const string SystemPassword = @"SYSTEM_PASSWORD_PLACEHOLDER";

        public const string AdministratorsGroup = "ADMIN";
        public const string UserPassword = "USER_PASSWORD_PLACEHOLDER";

        private ApplicationEnvironmentCore environment;

        public ApplicationEnvironmentCore Environment
        {
            get
            {
                return environment;
            }

            set
            {
                environment = value;
            }
        }

        private Dialect dialect;
        private DbConnection connection;
        private DbTransaction tran;

        /// <summary>
        /// Fields for subclasses: the last identity, the execution time, whether Disconnect may
        /// close the connection, and the last row count. GetLastIdent, GetExecutionSeconds,
        /// Disconnect and GetLastCount read them.
        /// </summary>
        protected int nLastIdent;
        protected TimeSpan executionTime;
        protected bool closeConn;
        protected int nLastCount;

        private bool isDisposed;

        public string LastExecuteSql { get; set; }

        #region GenerateLikeSentence

        /// <summary>
        /// With valueIsString, the value is escaped by MySqlHelper.EscapeString and embedded as a
        /// literal. For example, "abc" gives LIKE "%abc%", or LIKE "abc%" in beginMode, and a null
        /// value gives LIKE "%%". Otherwise the value is treated as an SQL expression and joined to
        /// the wildcards with +. For example, "t.name" gives LIKE "%" + t.name + "%", or LIKE "" +
        /// t.name + "%" in beginMode.
        /// </summary>
        public virtual string GenerateLikeSentence(string value, bool beginMode = false, bool valueIsString = false)
        {
            string LikeSentence;
            if (valueIsString)
            {
                string escapedValue = value == null ? value : MySqlHelper.EscapeString(value);
                LikeSentence = string.Format("LIKE \"%{0}%\"", escapedValue);
                if (beginMode)
                {
                    LikeSentence = string.Format("LIKE \"{0}%\"", escapedValue);
                }
            }
            else
            {
                LikeSentence = "LIKE \"%\" + " + value;
                if (beginMode)
                {
                    LikeSentence = "LIKE \"\" + " + value;
                }
                LikeSentence += " + \"%\"";
            }

            return LikeSentence;
        }
        #endregion

        public bool ForeignKeysIsEnabled { get; set; } = true;

        /// <summary>
        /// Uses the application-wide environment and its configured connection string.
        /// </summary>
        public Database()
            : this(FendezoApplication.EnvironmentCore, FendezoApplication.EnvironmentCore.ConnectionData.ConnectionString)
        { }

        /// <summary>
        /// The environment is assigned first because the ConnectionString setter resolves the
        /// string through Environment.GetConnectionData. The dialect is created after the
        /// connection string is set. When no charset is given, it is read from the resolved
        /// connection string.
        /// </summary>
        public Database(ApplicationEnvironmentCore environment, string connectionString, string charset = null)
        {
            this.environment = environment;
            // Create dialect

            ConnectionString = connectionString;
            dialect = GetSqlDialect();

            if (charset == null)
            {
                DatabaseCharSet = this.GetDatabaseCharSet(ConnectionString);
            }
            else
            {
                DatabaseCharSet = charset;
            }

            ConnectionString = connectionString;
        }

        public event ProgressOutputHandler ProgressChanged;

        protected virtual void OnProgressChanged(string message, decimal percent, string logMessage, bool isNewLine)
        {
            if (ProgressChanged != null)
            {
                ProgressChanged(message, percent, logMessage, isNewLine);
            }
        }

        public event ProgressOutputHandlerWithError ProgressChangedError;

        protected virtual void OnProgressChangedError(string message, decimal percent, string logMessage, bool isNewLine,
            bool isError, bool disableCancel)
        {
            if (ProgressChangedError != null)
            {
                ProgressChangedError(message, percent, logMessage, isNewLine, isError, disableCancel);
            }
        }

        /// <summary>
        /// Subclasses implement these members. The concrete methods below build on Connect,
        /// QueryDataSet, Execute and GetServerVersion.
        /// </summary>
        public abstract DbParameter GetDbParameter(string parameterName, object parameterValue);
        public abstract string GetConnectionStateInfo();
        protected abstract DialectBase GetSqlDialect();
        public abstract void Connect();
        public abstract string GenerateValueString(object value);
        public abstract string GenerateLimitString(int limit, int firstRecord);
        public abstract object ConvertDateValue(object value);
        public abstract object ConvertStringValue(object value);
        protected abstract string GetDatabaseCharSet(string connectionString);
        public abstract DataSet QueryDataSet(string command, DbParametersList parameters = null);
        public abstract string ReplaceSqlWithParameters(string sql, DbParametersList parameters = null);
        protected abstract DataSet QueryConnection(DbConnection connection, string command, DbParametersList parameters = null);
        public abstract int Execute(string command, DbParametersList parameters = null);
        public abstract string GetServerVersion();
        public abstract bool IsLongQueryStringSupported { get; }
        public abstract int MaxLongQueryStringLength { get; }

        /// <summary>
        /// Closes only when a connection exists, closeConn is set and the connection is not already
        /// closed; OnConnectionClose runs before Close. Any exception from these steps is
        /// swallowed, so Disconnect does not throw. If closing fails, Connection is left set.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                if (connection != null && closeConn && connection.State != ConnectionState.Closed)
                {
                    OnConnectionClose(connection);
                    connection.Close();
                    connection.Dispose();
                    connection = null;
                }
            }
            catch
            {
            }
        }

        protected virtual void OnConnectionClose(DbConnection connection)
        {
        }

        /// <summary>
        /// Used when disposing database instance earlier by calling <tt>Dispose</tt>.
        /// </summary>
        /// <param name="isDisposing">if set to <c>true</c> [is disposing].</param>
        protected virtual void Dispose(bool isDisposing)
        {
            // Disconnect runs at most once per instance, whether reached from Dispose or from the
            // finalizer. isDisposing does not change the behavior.
            if (!isDisposed)
                Disconnect();
            isDisposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~Database()
        {
            Dispose(false);
        }

        private string connectionString;

        public virtual string ConnectionString
        {
            get { return connectionString; }
            // Stores the string returned by Environment.GetConnectionData, not the raw value, so
            // the getter may return something different from what was assigned. Environment must
            // be set before assigning.
            set { connectionString = Environment.GetConnectionData(value).ConnectionString; }
        }

        public bool IsConnectionOpen
        {
            get { return State == ConnectionState.Open; }
        }

        public ConnectionState State
        {
            get
            {
                // Reports Closed when no connection object exists; otherwise it reports the
                // connection's own state.
                ConnectionState state = ConnectionState.Broken;
                if (connection == null)
                    state = ConnectionState.Closed;
                else
                    state = connection.State;
                return state;
            }
        }

        public DbConnection Connection
        {
            get { return connection; }
            protected set { connection = value; }
        }

        public DbTransaction Transaction
        {
            get { return tran; }
        }

        public Dialect Dialect
        {
            get { return dialect; }
        }

        /// <summary>
        /// Defaults to AdjustExpression, so overriding that hook also changes case-sensitive field
        /// output.
        /// </summary>
        internal virtual string GenerateCaseSensitiveField(string fieldName)
        {
            return AdjustExpression(fieldName);
        }

        private string databaseCharSet;

        public string DatabaseCharSet
        {
            get { return databaseCharSet; }
            set { databaseCharSet = value; }
        }

        /// <summary>
        /// Returns the first run of four digits in DatabaseCharSet as a code page number. For
        /// example, "cp1257" gives 1257, while "utf8" gives 0. DatabaseCharSet must not be null,
        /// since Regex.IsMatch throws on null.
        /// </summary>
        public int GetEncoding()
        {
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"\d{4}");

            int code = 0;

            if (r.IsMatch(databaseCharSet))
            {
                Int32.TryParse(r.Match(databaseCharSet).Value, out code);
            }

            return code;
        }

        public bool InTransaction
        {
            get { return tran != null; }
        }

        public int CommandTimeout
        {
            // Read from the environment on each access, not stored here.
            get { return Environment.CommandTimeout; }
        }

        /// <summary>
        /// Only one transaction is tracked per instance, so a second Begin before Commit or
        /// Rollback throws InvalidOperationException. The transaction starts on the connection that
        /// Connect provides.
        /// </summary>
        public void Begin()
        {
            if (tran != null)
                throw new InvalidOperationException("Parallel transactions are not supported.");
            using (new DatabaseSession(environment, true))
            {
                Connect();
                tran = connection.BeginTransaction();
            }
        }

        /// <summary>
        /// If the connection is no longer open, the reference is dropped without calling Commit. On
        /// every path tran ends null, which allows a later Begin.
        /// </summary>
        public void Commit()
        {
            if (!IsConnectionOpen)
            {
                tran = null;
                return;
            }

            if (tran != null)
            {
                tran.Commit();
            }

            tran = null;
        }

        /// <summary>
        /// Follows the same pattern as Commit. Rollback is also skipped when the transaction's own
        /// connection is not open, and tran is always cleared.
        /// </summary>
        public void Rollback()
        {
            if (!IsConnectionOpen)
            {
                tran = null;
                return;
            }
            if (tran != null && tran.Connection.State == ConnectionState.Open)
            {
                tran.Rollback();
            }
            tran = null;
        }


        /// <summary>
        /// Connects, then passes the request to the dialect built in the constructor, together with
        /// this instance.
        /// </summary>
        public DbResponse Execute(DbRequest request)
        {
            DbResponse result;

            using (new DatabaseSession(environment, true))
            {
                Connect();
                result = dialect.HandleRequest(request, this);
            }

            return result;
        }

        /// <summary>
        /// NewQuery(Type) relies on the table factory returning null for unmapped types.
        /// </summary>
        public Table GetTable(Type type)
        {
            return dialect.GetTableFactory().GetTable(Environment, type);
        }

        public virtual Expression NewQuery()
        {
            return new Expression();
        }

#region Local

        /// <summary>
        /// Maps the code pages 1257, 1250 and 1251, written with or without a space, to "lt", "pl"
        /// and "ru". Matching is exact and case-sensitive, so "CP1257" or any other value gives
        /// "en".
        /// </summary>
        public string GetLanguageByCharSet(string charSet)
        {
            switch (charSet)
            {
                case "cp1257":
                case "cp 1257": return "lt";
                case "cp1250":
                case "cp 1250": return "pl";
                case "cp1251":
                case "cp 1251": return "ru";
                default: return "en";
            }
        }

#endregion

        /// <summary>
        /// Throws ArgumentException naming the type when no table is mapped; otherwise it wraps the
        /// table in a TableQuery.
        /// </summary>
        public virtual Expression NewQuery(Type target)
        {
            Table table = GetTable(target);
            if (table == null)
            {
                throw new ArgumentException(String.Format("Unable to map type {0} to a table.", target.Name));
            }
            return new TableQuery(table);
        }

        public event AsynchronousQueryResult AsynchronousQueryReport;

        /// <summary>
        /// Builds a DataTable from the reader's schema and copies the current record into it as its
        /// only row. A new table is created on every call, so each returned row belongs to its own
        /// table. MaxLength is set only for string columns.
        /// </summary>
        private DataRow ConvertReaderToRow(DbDataReader reader)
        {
            DataTable schema = reader.GetSchemaTable();
            DataColumn[] colPerms = new DataColumn[schema.Rows.Count];

            for (int i = 0; i < schema.Rows.Count; i++)
            {
                DataColumn perm = new DataColumn();
                perm.AllowDBNull = (bool)schema.Rows[i]["AllowDBNull"];
                perm.AutoIncrement = (bool)schema.Rows[i]["IsAutoIncrement"];
                perm.ColumnName = (string)schema.Rows[i]["ColumnName"];
                perm.DataType = (Type)schema.Rows[i]["DataType"];
                if (perm.DataType == typeof(string))
                {
                    perm.MaxLength = (int)schema.Rows[i]["ColumnSize"];
                }
                perm.ReadOnly = (bool)schema.Rows[i]["IsReadOnly"];
                perm.Unique = (bool)schema.Rows[i]["IsUnique"];
                colPerms[i] = perm;
            }
            DataTable dataTable1 = new DataTable();

            dataTable1.Columns.AddRange(colPerms);

            DataRow row = dataTable1.NewRow();

            for (int i = 0; i < schema.Rows.Count; i++)
            {
                row[i] = reader[i];
            }

            dataTable1.Rows.Add(row);

            return row;
        }

        /// <summary>
        /// Delivers rows in batches through AsynchronousQueryReport: each full batch of readCount
        /// rows goes out with false, then the remainder with true. With readCount 100 and 250 rows,
        /// the handler gets 100 and 100 with false, then 50 with true. With exactly 200 rows, the
        /// final call gets an empty list. A readCount of zero or less never matches, so all rows
        /// arrive in the final call.
        /// </summary>
        public void QueryAsync(string command, DbParametersList parameters, int readCount)
        {
            using (new DatabaseSession(environment, true))
            {
                Connect();

                // The command is a MySqlCommand, so the connection must be a MySqlConnection or
                // the cast throws.
                DbCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(command, (MySqlConnection)connection);

                if (parameters != null)
                {
                    foreach (DbParameter par in parameters)
                    {
                        cmd.Parameters.Add(par);
                    }
                }
                // The timeout is fixed at 30 seconds instead of coming from CommandTimeout.
                cmd.CommandTimeout = 30;

                using (Task<DbDataReader> asyncReaderTask = cmd.ExecuteReaderAsync())
                {
                    // Waiting on the task makes the method block until every batch has been
                    // reported.
                    asyncReaderTask.Wait();

                    DbDataReader reader = asyncReaderTask.Result;
                    try
                    {
                        int n = 0;
                        List<DataRow> dataList = new List<DataRow>();
                        while (reader.Read())
                        {
                            n++;
                            dataList.Add(ConvertReaderToRow(reader));
                            if (n == readCount)
                            {
                                if (AsynchronousQueryReport != null)
                                {
                                    AsynchronousQueryReport(dataList, false);
                                }

                                dataList = new List<DataRow>();
                                n = 0;
                            }
                        }

                        if (AsynchronousQueryReport != null)
                        {
                            AsynchronousQueryReport(dataList, true);
                        }
                    }
                    finally
                    {
                        // The reader is closed even if a handler throws.
                        reader.Close();
                    }
                }
            }
        }

        public DataRowCollection Query(string command, DbParametersList parameters = null)
        {
            // Relies on QueryDataSet naming its result table "resultset".
            return QueryDataSet(command, parameters).Tables["resultset"].Rows;
        }

        public int GetLastCount()
        {
            return nLastCount;
        }

        public double GetExecutionSeconds()
        {
            return executionTime.TotalSeconds;
        }

        public int GetLastIdent()
        {
            return nLastIdent;
        }

        public int Update(string command, DbParametersList parameters = null)
        {
            return Execute(command, parameters);
        }

        #region Check Exists

        /// <summary>
        /// Builds a SELECT ... LIMIT 1 on the identity column. With searchByIdentity false,
        /// checkCriteria becomes the raw WHERE condition. Otherwise a string is escaped and quoted,
        /// and an int is written bare. For example, table "users", identity "id" and 5 give SELECT
        /// `users`.`id` FROM `users` WHERE `users`.`id` = 5 LIMIT 1. Null or any other type, such
        /// as long, throws OrmIntegrityException.
        /// </summary>
        public bool CheckExists(string tableName, string identityName, object checkCriteria, bool searchByIdentity = true)
        {
            if (!searchByIdentity)
            {
                return CheckExists("SELECT `" + tableName + "`.`" + identityName + "` FROM `" + tableName + "` " +
                                  string.Format("WHERE {0} LIMIT 1", checkCriteria));
            }

            if (checkCriteria is string)
            {
                return CheckExists("SELECT `" + tableName + "`.`" + identityName + "` FROM `" + tableName + "` " +
                                   "WHERE `" + tableName + "`.`" + identityName + "` = '" + MySqlHelper.EscapeString(checkCriteria.ToString()) + "' " +
                                   "LIMIT 1");
            }
            else
            {
                if (checkCriteria is int)
                {
                    return CheckExists("SELECT `" + tableName + "`.`" + identityName + "` FROM `" + tableName + "` " +
                                       "WHERE `" + tableName + "`.`" + identityName + "` = " + checkCriteria.ToString() +
                                       " LIMIT 1");
                }
                else if (checkCriteria is int?)
                {
                    return CheckExists("SELECT `" + tableName + "`.`" + identityName + "` FROM `" + tableName + "` " +
                                      "WHERE `" + tableName + "`.`" + identityName + "` = " + checkCriteria.ToString() +
                                      " LIMIT 1");
                }
            }

            throw new OrmIntegrityException(LangSys.GetString("Fieldtypenotfound"));
        }

        /// <summary>
        /// Ignores the return value of Execute and decides from nLastCount, read through
        /// GetLastCount.
        /// </summary>
        public bool CheckExists(string query)
        {
            Execute(query);
            if (GetLastCount() > 0)
            {
                return true;
            }
            return false;
        }

        #endregion

        public virtual DateTime GetServerTime()
        {
            DateTime result;

            using (new DatabaseSession(environment, true))
            {
                Connect();
                // Reads the first column of the first row of the result.
                result = Convert.ToDateTime(Query("SELECT CURRENT_TIMESTAMP AS servert", null)[0][0]);
            }

            return result;
        }

        public int GetConnectionId()
        {
            int result;

            using (new DatabaseSession(environment, true))
            {
                Connect();
                result = Convert.ToInt32(Query("SELECT CONNECTION_ID() AS connectionId", null)[0][0]);
            }

            return result;
        }

        /// <summary>
        /// Example: "1.2.3-abc" is cut to "1.2.3" and parsed. Text that cannot be turned into a
        /// Version throws with the localized VersionParseFailed text.
        /// </summary>
        public Version GetServerVersionNumber()
        {
            string versionString = ParseVersionFromString(GetServerVersion());
            Version version;

            if(!Version.TryParse(versionString, out version))
            {
                throw new Exception(LangSys.GetString("VersionParseFailed", versionString));
            }

            return version;
        }

        public string ParseVersionFromString(string versionString)
        {
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"(\d+\.)(\d+\.)(\d+)", System.Text.RegularExpressions.RegexOptions.Compiled);
            System.Text.RegularExpressions.Match m = r.Match(versionString);

            if (!m.Success)
            {
                throw new Exception(LangSys.GetString("VersionParseFailed", versionString));
            }

            return m.Value;
        }

        /// <summary>
        /// Runs a multi-statement script through MySqlScript with the given delimiter. It raises
        /// ProgressChanged after each statement and ProgressChangedError for each failing one.
        /// </summary>
        public virtual void ExecuteScript(string scriptData, string delimiter = "##")
        {
            using (new DatabaseSession(environment, true))
            {
                Connect();

                currentStatement = 0;

                MySql.Data.MySqlClient.MySqlScript script = new MySql.Data.MySqlClient.MySqlScript(
                        (MySqlConnection)connection, scriptData)
                {
                    Delimiter = delimiter
                };
                script.Error += new MySql.Data.MySqlClient.MySqlScriptErrorEventHandler(script_Error);
                script.ScriptCompleted += new EventHandler(script_ScriptCompleted);
                script.StatementExecuted += new MySql.Data.MySqlClient.MySqlStatementExecutedEventHandler(script_StatementExecuted);
                script.Execute();
            }
        }

        private int currentStatement;

        void script_StatementExecuted(object sender, MySql.Data.MySqlClient.MySqlScriptEventArgs args)
        {
            // The statement text serves as both the message and the log line, and currentStatement
            // is passed as the percent value.
            OnProgressChanged(args.StatementText, currentStatement, args.StatementText, true);
        }

        void script_ScriptCompleted(object sender, EventArgs e)
        {
        }

        void script_Error(object sender, MySql.Data.MySqlClient.MySqlScriptErrorEventArgs args)
        {
            // Errors are reported at 100 percent with isError true and cancelling left enabled.
            // The log text comes from the exception's display message.
            OnProgressChangedError(args.Exception.Message + " => " + args.StatementText, 100,
                Utilities.Utilities.GetDisplayMessage(args.Exception), true, true, false);
        }

        /// <summary>
        /// Returns false by default; subclasses may override it to return true.
        /// </summary>
        public virtual bool IsMsStyleLimit
        {
            get
            {
                return false;
            }
        }
    }

}
