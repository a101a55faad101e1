/*
 * Adapts the ORM database base class to Visual FoxPro tables reached through OLE DB, where the
 * connection's data source must be an existing folder. Connect opens the connection and applies
 * session settings. QueryDataSet and Execute each wrap a statement in a DatabaseSession, call
 * Connect, run the statement through QueryConnection or DirectExecute, and disconnect on any
 * failure. Both statement paths turn named parameters into positional ones in two steps that must
 * run in this order: PrepareParameters lists one parameter per occurrence, sorted by position, and
 * then PrepareCommandByParameters replaces the names with question marks. The remaining overrides
 * write literals, record numbers, TOP prefixes and LIKE patterns in VFP syntax.
 */
using Fendezo.Framework.Core.Orm.Vfp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace Fendezo.Framework.Core.Orm
{
    public class DatabaseVfp : Soldavik.Core.Orm.Database
    {
        /// <summary>
        /// Code page that GetDatabaseCharSet returns for every connection string.
        /// </summary>
        public const string DefaultDatabaseCharSet = "cp1257";

        /// <summary>
        /// This map is static, so all instances share it. It maps an assembly's full name to a map
        /// from lower-cased table name to row type. GetTable builds the entry on its first call for
        /// an assembly and reuses it afterwards.
        /// </summary>
        static Dictionary<string, Dictionary<string, Type>> assemblyNameTypeCache = new Dictionary<string, Dictionary<string, Type>>();

        public override string GetConnectionStateInfo()
        {
            return $"DB Info: {ConnectionString}";
        }

        public override bool IsLongQueryStringSupported => false;

        public override int MaxLongQueryStringLength => 100;

        public DatabaseVfp()
        {
        }

        public DatabaseVfp(Application.ApplicationEnvironmentCore environment, string connectionString, string charset = null) : base(environment, connectionString, charset)
        {
        }

        /// <summary>
        /// Returns a constant without asking the provider, so no connection is needed.
        /// </summary>
        public override string GetServerVersion()
        {
            return "9.0";
        }

        public override DbParameter GetDbParameter(string parameterName, object parameterValue)
        {
            return new OleDbParameter(parameterName, parameterValue);
        }

        public override void Connect()
        {
            try
            {
                // Returns early when a connection is already open, so repeated calls from
                // QueryDataSet, Execute and ExecuteScript reuse that connection.
                if (IsConnectionOpen)
                {
                    return;
                }
                var cd = Environment.GetConnectionData(ConnectionString);
                var dbPath = cd.Database;
                
                // A null or missing folder fails here with ConnectionInvalidException, before any
                // provider call.
                if(dbPath == null || !Directory.Exists(dbPath))
                {
                    throw new ConnectionInvalidException($"Invalid connection to Vfp. Folder \"{dbPath}\" does not exists.");
                }

                Connection = new OleDbConnection(ConnectionString);
                // A newly constructed OleDbConnection starts closed, so closeConn becomes true and
                // the session settings below run for each new connection.
                closeConn = (Connection.State != ConnectionState.Open);

                if (closeConn)
                {
                    Connection.Open();
                    // These settings are sent right after Open through DirectExecute, which relies
                    // on the Connection assigned above.
                    DirectExecute("SET ENGINEBEHAVIOR 70", null);
                    DirectExecute("SET NULL OFF", null); // seems to be analog of database NULLS=ON mode
                }
            }
            catch
            {
                // On any failure the connection is closed before the exception is rethrown, so a
                // failed Connect does not leave a half-set-up connection open.
                if (Connection != null)
                {
                    Connection.Close();
                }
                throw;
            }
        }

        protected override void OnConnectionClose(DbConnection connection)
        {
            base.OnConnectionClose(connection);

            // After the base handling, CLOSE ALL runs through EXECSCRIPT on the same connection
            // and uses the configured CommandTimeout.
            var cmd = new OleDbCommand("EXECSCRIPT(\"CLOSE ALL\")", (OleDbConnection) connection);
            cmd.CommandTimeout = CommandTimeout;
            cmd.ExecuteNonQuery();
        }

        protected override string GetDatabaseCharSet(string connectionString)
        {
            // The connection string is ignored; the fixed code page is returned.
            return DefaultDatabaseCharSet;
        }

        /// <summary>
        /// Gets orm row type related over table file name.
        /// </summary>
        /// <param name="assembly">Assembly to look for row class, could be null, than current executing assembly is used.</param>
        /// <returns></returns>
        public Soldavik.Core.Orm.Table GetTable(string tableFileName, Assembly assembly)
        {
            // A null assembly falls back to the assembly that contains this class.
            if (assembly == null)
            {
                assembly = Assembly.GetExecutingAssembly();
            }

            // Only the bare file name counts, and case is ignored: data\Clients.DBF gives the key
            // clients.
            var tableFileKey = Path.GetFileNameWithoutExtension(tableFileName)?.ToLower();

            Dictionary<string, Type> typesDict;

            if (!assemblyNameTypeCache.TryGetValue(assembly.FullName, out typesDict))
            {
                typesDict = new Dictionary<string, Type>();
                // Only subclasses of OrmEntityRowCore that carry RecordAttribute are indexed, and
                // each is keyed by its attribute's Table in lower case.
                var types = assembly.GetTypes().Where(item => item.IsSubclassOf(typeof(Soldavik.Core.Orm.OrmEntityRowCore)) && item.IsDefined(typeof(Soldavik.Core.Orm.RecordAttribute))).ToList();
                
                foreach (var type in types)
                {
                    var recordAttribute = type.GetCustomAttributes(typeof(Soldavik.Core.Orm.RecordAttribute)).FirstOrDefault() as Soldavik.Core.Orm.RecordAttribute;
                    var table = recordAttribute.Table.ToLower();

                    // When two row types name the same table, the first one returned by GetTypes
                    // is kept.
                    if (!typesDict.ContainsKey(table))
                    {
                        typesDict.Add(table, type);
                    }
                }

                assemblyNameTypeCache.Add(assembly.FullName, typesDict);
            }

            // An unknown table name gives null rather than an exception.
            if (!typesDict.TryGetValue(tableFileKey, out var tableAttribute))
            {
                return null;
            }

            if (tableAttribute == null)
            {
                return null;
            }

            // The dialect's table factory turns the row type that was found into a table object.
            return Dialect.GetTableFactory().GetTable(Environment, tableAttribute);
        }

        /// <summary>
        /// Runs a query on the given connection and returns a DataSet whose result table is named
        /// resultset; QueryDataSet reads the row count from that table.
        /// </summary>
        protected override DataSet QueryConnection(DbConnection connection, string command, Soldavik.Core.Orm.DbParametersList parameters = null)
        {
            DataSet dataSet = new DataSet();
            DataTable results = new DataTable();
            // Parameters must be reordered before the command text is rewritten, because
            // PrepareParameters finds each name in the original text.
            if (parameters != null)
            {
                parameters = PrepareParameters(command, parameters);
                command = PrepareCommandByParameters(command, parameters);
            }

            // Opens the connection itself when it is not open, so a connection handed over closed
            // still works.
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }

            OleDbCommand query = new OleDbCommand(command, (OleDbConnection)connection);
            if(parameters != null)
            {
                // OLE DB binds text-command parameters by position, so the order of this list must
                // match the order of the question marks. Each entry is copied into a new
                // OleDbParameter for this command.
                foreach (OleDbParameter parameter in parameters)
                {
                    query.Parameters.Add(new OleDbParameter(parameter.ParameterName, parameter.Value));
                }
            }
            // This path uses a fixed 30-second timeout, while DirectExecute uses CommandTimeout.
            query.CommandTimeout = 30;

            OleDbDataAdapter adapter = new OleDbDataAdapter()
            {
                SelectCommand = query
            };
            adapter.Fill(dataSet, "resultset");
            return dataSet;
        }

        /// <summary>
        /// Maps rowid to the VFP record number and the concatenation operator || to +. The rowid
        /// match is a case-sensitive substring test: t.rowid becomes RECNO() when isFieldExpression
        /// is true and t.RECNO() otherwise, and a || b becomes a + b.
        /// </summary>
        public override string AdjustExpression(string sourceExpression, bool isFieldExpression = false)
        {
            string norRecNoExp = sourceExpression;

            if (sourceExpression.Contains("rowid")) {
                norRecNoExp = isFieldExpression ? "RECNO()" : norRecNoExp.Replace("rowid", "RECNO()");
            }

            return norRecNoExp.Replace("||", "+");
        }

        public override string AdjustBooleanExpression(bool sourceExpression)
        {
            // VFP logical literals.
            return sourceExpression ? ".T." : ".F.";
        }

        public override string AdjustInListExpression(string keyField, string values)
        {
            // values must already be a comma-separated list; for example, field id with values 1,
            // 2, 3 gives INLIST(id, 1, 2, 3).
            return $"INLIST({keyField}, {values})";
        }

        public override bool IsMsStyleLimit => true;

        /// <summary>
        /// Returns a TOP prefix with a trailing space, as IsMsStyleLimit indicates. The prefix
        /// carries no offset, so its count also covers the skipped rows: limit 10 with firstRecord
        /// 20 gives TOP 30, and firstRecord 0 or int.MaxValue gives TOP 10.
        /// </summary>
        public override string GenerateLimitString(int limit, int firstRecord)
        {
            int top = limit;

            if (firstRecord > 0 && firstRecord < int.MaxValue) {
                top += firstRecord;
            }
            return $"TOP {top} ";
        }

        private Soldavik.Core.Orm.DbParametersList PrepareParameters(string command, Soldavik.Core.Orm.DbParametersList parameters)
        {
            Soldavik.Core.Orm.DbParametersList orderedParameters = new Soldavik.Core.Orm.DbParametersList();
            List<KeyValuePair<DbParameter, int>> posToParameterList = new List<KeyValuePair<DbParameter, int>>();

            foreach (DbParameter parameter in parameters)
            {
                if (parameter.ParameterName == "?")
                {
                    posToParameterList.Add(new KeyValuePair<DbParameter, int>(parameter, 0));
                    continue;
                }

                int index = 0;
                bool sameNameReapeted = false;

                // Each match adds a new copy of the parameter, and the search then resumes after
                // the name. A name that never occurs adds nothing and drops out of the result.
                while (index >= 0)
                {
                    // Case-sensitive search for the whole name. The search resumes after each match,
                    // so overlapping hits are not counted.
                    Match match = new Regex(Regex.Escape(parameter.ParameterName) + @"(?!\w)").Match(command, index);
                    int pos = match.Success ? match.Index : -1;
                    if (pos >= 0)
                    {
                        DbParameter addyingParam = new OleDbParameter(parameter.ParameterName, parameter.Value);
                        if (sameNameReapeted)
                        {
                            addyingParam = new OleDbParameter(parameter.ParameterName, parameter.Value);
                        }

                        posToParameterList.Add(new KeyValuePair<DbParameter, int>(addyingParam, pos));
                        index = pos + parameter.ParameterName.Length;
                    }
                    else
                    {
                        index = -1;
                    }
                }
            }

            // OrderBy is stable, so entries at the same position keep the order in which they were
            // added.
            List<KeyValuePair<DbParameter, int>> sortedParameters = posToParameterList.OrderBy(item => item.Value).ToList();

            foreach (KeyValuePair<DbParameter, int> sortedParameter in sortedParameters)
            {
                orderedParameters.Add(sortedParameter.Key);
            }

            return orderedParameters;
        }

        /// <summary>
        /// Replaces every whole-name occurrence of each named parameter with ? and then renames the
        /// parameter by swapping @ for ?. It must run after PrepareParameters, because positions
        /// cannot be found once the names are gone. Duplicate entries for one name do no harm,
        /// since the first pass already replaced every occurrence. The renamed objects are the
        /// copies that PrepareParameters made, so the caller's parameters keep their names.
        /// </summary>
        private string PrepareCommandByParameters(string command, Soldavik.Core.Orm.DbParametersList parameters)
        {
            string preparedCommand = command;

            foreach (DbParameter parameter in parameters)
            {
                if (parameter.ParameterName != "?")
                {
                    preparedCommand = Regex.Replace(preparedCommand, Regex.Escape(parameter.ParameterName) + @"(?!\w)", "?");
                    parameter.ParameterName = parameter.ParameterName.Replace("@", "?");
                }
            }

            return preparedCommand;
        }

        /// <summary>
        /// Records the row count in nLastCount and the elapsed time through RegisterStatement. It
        /// also keeps a readable copy of the SQL, with parameter values inlined, in LastExecuteSql.
        /// </summary>
        public override DataSet QueryDataSet(string command, Soldavik.Core.Orm.DbParametersList parameters = null)
        {
            DataSet result;

            using (new Soldavik.Core.Application.DatabaseSession(Environment, true))
            {
                try
                {
                    Connect();

                    var startTime = DateTime.Now;
                    
                    result = QueryConnection(Connection, command, parameters);

                    nLastCount = result.Tables["resultset"].Rows.Count;

                    var endTime = DateTime.Now;
                    var queryTime = endTime - startTime;
                    RegisterStatement(command, queryTime);
                    // Uses the original command and parameter list, because QueryConnection
                    // rewrote only its own local copies.
                    LastExecuteSql = ReplaceSqlWithParameters(command, parameters);
                }
                catch
                {
                    // Any failure, including one from Connect, disconnects before the exception is
                    // rethrown.
                    Disconnect();
                    throw;
                }
            }
            return result;
        }

        /// <summary>
        /// Runs a non-query statement the same way as QueryDataSet and returns the provider's
        /// affected-row count, which is also stored in nLastCount.
        /// </summary>
        public override int Execute(string command, Soldavik.Core.Orm.DbParametersList parameters = null)
        {
            int result;

            using (new Soldavik.Core.Application.DatabaseSession(Environment, true))
            {
                try
                {
                    Connect();

                    DateTime dtStart = DateTime.Now;
                    result = DirectExecute(command, parameters);

                    // Padding to six characters keeps Substring from throwing on short commands:
                    // insert into t gives INSERT, and DEL gives DEL followed by three spaces.
                    string commandStart = command.Trim().ToUpper().PadRight(6).Substring(0, 6);
                    if (commandStart == "INSERT")
                    {
                        // No identity value is read back after an insert, so nLastIdent is reset
                        // to 0.
                        nLastIdent = 0;
                    }

                    nLastCount = result;

                    executionTime = DateTime.Now - dtStart;

                    RegisterStatement(command, executionTime);
                }
                catch
                {
                    Disconnect();
                    throw;
                }
            }
            return result;
        }

        public override DateTime GetServerTime()
        {
            // Returns the local machine clock; no query is sent.
            return DateTime.Now;
        }

        /// <summary>
        /// Turns a multi-line script into a single EXECSCRIPT call. It splits on both CRLF and LF
        /// and drops empty lines. Each remaining line is trimmed and wrapped in square brackets as
        /// a VFP string, and the pieces are joined with CHR(13) + CHR(10): lines a and b become
        /// EXECSCRIPT([a] + CHR(13) + CHR(10) + [b]).
        /// </summary>
        public override void ExecuteScript(string scriptData, string delimiter = "##")
        {
            var lines = scriptData.Split(new string[] { System.Environment.NewLine, "\n" }, StringSplitOptions.RemoveEmptyEntries);
            StringBuilder preparedScriptData = new StringBuilder();

            List<string> preparedLines = new List<string>();

            foreach(var line in lines)
            {
                string preparedLine = "[" + line.Trim() + "]";
                preparedLines.Add(preparedLine);
            }

            scriptData = string.Join(" + CHR(13) + CHR(10) + ", preparedLines);
            scriptData = $"EXECSCRIPT({scriptData})";

            // Unlike Execute, this runs outside a DatabaseSession and does not disconnect on
            // failure.
            Connect();
            DirectExecute($"{scriptData}");
        }

        /// <summary>
        /// Executes on the current Connection with CommandTimeout and returns the affected-row
        /// count. It never opens the connection, so callers must call Connect first; Connect itself
        /// calls this method without parameters right after Open.
        /// </summary>
        private int DirectExecute(string command, Soldavik.Core.Orm.DbParametersList parameters = null)
        {
            if (parameters != null)
            {
                parameters = PrepareParameters(command, parameters);
                command = PrepareCommandByParameters(command, parameters);
            }

            OleDbCommand query = new OleDbCommand(command, (OleDbConnection) Connection);

            query.CommandTimeout = CommandTimeout;

            if (parameters != null)
            {
                foreach (OleDbParameter parameter in parameters)
                {
                    query.Parameters.Add(new OleDbParameter(parameter.ParameterName, parameter.Value));
                }
            }
            return query.ExecuteNonQuery();
        }

        internal override string GenerateCaseSensitiveField(string fieldName) {
            // Wraps the field in UPPER(ALLTRIM(...)), so values compare without regard to case or
            // surrounding spaces: name becomes UPPER(ALLTRIM(name)), and rowid becomes
            // UPPER(ALLTRIM(RECNO())).
            return $"UPPER(ALLTRIM({AdjustExpression(fieldName, true)}))";
        }

        /// <summary>
        /// A string value is upper-cased before the base class builds the pattern. Any other value
        /// is treated as an expression: t.code gives LIKE "%" + UPPER(ALLTRIM(t.code)) + "%", and
        /// in beginMode the leading % becomes "" so that only the start must match.
        /// </summary>
        public override string GenerateLikeSentence(string value, bool beginMode, bool valueIsString = false)
        {
            string sentence;
            if (valueIsString)
            {
                sentence = base.GenerateLikeSentence(value.ToUpper(), beginMode, valueIsString);
            }
            else
            {
                sentence = @"LIKE ""%"" + UPPER(ALLTRIM(" + value;
                if (beginMode)
                {
                    sentence = @"LIKE """" + UPPER(ALLTRIM(" + value;
                }
                sentence += @")) + ""%""";
            }
            return sentence;
        }

        protected override Soldavik.Core.Orm.DialectBase GetSqlDialect()
        {
            return new Soldavik.Core.Orm.Vfp.VfpDialect();
        }

        public override object ConvertDateValue(object value)
        {
            // A null value gives a null DateTime?. Any other value must be a boxed DateTime, or
            // the cast throws InvalidCastException.
            DateTime? result = default(DateTime?);

            if (value != null)
            {
                result = (DateTime?)value;
            }

            return result;
        }

        public override object ConvertStringValue(object value)
        {
            // Removes the trailing spaces that fixed-width character fields are padded with.
            return value.ToString().TrimEnd();
        }

        /// <summary>
        /// Returns the statement with each named parameter replaced by a VFP literal. Name matching
        /// uses the same whole-name rule as PrepareParameters, but ignores case. QueryDataSet
        /// stores the result in LastExecuteSql; it is not executed.
        /// </summary>
        public override string ReplaceSqlWithParameters(string sql, Soldavik.Core.Orm.DbParametersList parameters = null)
        {
            string queryStr = sql;
            if(parameters == null)
            {
                return queryStr;
            }

            foreach (DbParameter parameter in parameters)
            {
                // Name matching ignores case, and every match of the whole name in the statement is replaced.
                Regex rx = new Regex(Regex.Escape(parameter.ParameterName) + @"(?!\w)", RegexOptions.IgnoreCase | RegexOptions.Multiline);

                // A parameter with a null value is skipped, so its name stays in the text.
                if (parameter.Value != null)
                {
                    string value = "";
                    if (parameter.Value is string)
                    {
                        value = $@"""{parameter.Value.ToString()}""";
                    }
                    else if (parameter.Value is DateTime || parameter.Value is DateTime?)
                    {
#pragma warning disable RCS1079
                        DateTime val = DateTime.MinValue;
#pragma warning restore RCS1079
                        // The is DateTime? test is also true for a boxed DateTime, so this branch
                        // reads the value in both cases.
                        if(parameter.Value is DateTime?)
                        {
                            val = (parameter.Value as DateTime?).Value;
                        }
                        // Dates become VFP strict date literals of the form {^yyyy.MM.dd}, and any
                        // time of day is dropped.
                        value = "{" + $"^{val.ToString("yyyy.MM.dd")}" + "}";
                    }
                    else if (parameter.Value is bool)
                    {
                        value = (bool)parameter.Value ? ".T." : ".F.";
                    }
                    else
                    {
                        value = parameter.Value.ToString();
                    }
                    queryStr = rx.Replace(queryStr, value);
                }
            }
            return queryStr;
        }

        /// <summary>
        /// Formats a single value with the same rules as ReplaceSqlWithParameters: strings in
        /// double quotes, dates as {^yyyy.MM.dd}, booleans as .T. or .F., and anything else through
        /// ToString. A null value reaches the last branch and throws NullReferenceException.
        /// </summary>
        public override string GenerateValueString(object value)
        {
            string valueString = "";
            if (value is string)
            {
                valueString = $@"""{value.ToString()}""";
            }
            else if (value is DateTime || value is DateTime?)
            {
#pragma warning disable RCS1079
                DateTime val = DateTime.MinValue;
#pragma warning restore RCS1079
                if (value is DateTime?)
                {
#pragma warning disable RCS1073
                    val = (value as DateTime?).Value;
#pragma warning restore RCS1073
                }
                else if(value is DateTime)
                {
                    val = (DateTime)value;
                }
                valueString = "{" + $"^{val.ToString("yyyy.MM.dd")}" + "}";
            }
            else if (value is bool)
            {
                valueString = (bool)value ? ".T." : ".F.";
            }
            else
            {
                valueString = value.ToString();
            }
            return valueString;
        }
    }
}
