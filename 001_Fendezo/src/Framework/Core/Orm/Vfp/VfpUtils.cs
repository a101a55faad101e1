/*
 * Helpers for Visual FoxPro tables. They handle a table file together with the companion files
 * that share its base name (.fpt, .cdx, .tbk), and they run scripts, updates and queries against a
 * folder. They also create tables and indexes. Each database operation opens its own DatabaseVfp
 * for one folder and disposes it at the end. ExecuteScript, ExecuteUpdate, ExecuteQuery and
 * CreateDbfByFieldsList reset the environment's connection first. Table creation builds a CREATE
 * TABLE statement from field descriptors, from a mapped table type or from the rows of an ETA
 * table, formatting each column type through GetVfpFieldType.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Fendezo.Framework.Core.Application;
using Fendezo.Soldavik;
using Fendezo.Soldavik.Core.Login;
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Framework.Core.Orm.Vfp
{
    public class VfpUtils : DatabaseUtilities
    {
        public VfpUtils(ApplicationEnvironmentCore environment) : base(environment)
        { 
        }

        /// <summary>
        /// Deletes the table file and the .fpt, .cdx and .tbk files with the same base name;
        /// Path.ChangeExtension swaps only the extension, so data/a.dbf gives data/a.fpt.
        /// </summary>
        public static void DeleteDbfFile(string fullFileName)
        {
            fullFileName.DeleteFile();

            Path.ChangeExtension(fullFileName, "fpt").DeleteFile();
            Path.ChangeExtension(fullFileName, "cdx").DeleteFile();
            Path.ChangeExtension(fullFileName, "tbk").DeleteFile();
        }


        /// <summary>
        /// Lists only those of the .dbf, .fpt and .cdx files that exist, in that order; unlike the
        /// copy and delete helpers, it leaves out .tbk. The extension of the given name is
        /// replaced, so passing a.fpt still finds a.dbf.
        /// </summary>
        public static IEnumerable<string> GetDbfFileNames(string fullFileName)
        {
            List<string> result = new List<string>();

            Action<string> processAddition = (extension) =>
            {
                var filename = Path.ChangeExtension(fullFileName, extension);
                if (File.Exists(filename))
                {
                    result.Add(filename);
                }
            };

            processAddition("dbf");
            processAddition("fpt");
            processAddition("cdx");

            return result;
        }


        /// <summary>
        /// Resets the environment's connection and takes the connection data for its current
        /// connection string, with Database pointed at databasePath. The script then runs on a
        /// separate connection that is disposed afterwards; its commands are separated by CRLF.
        /// </summary>
        public static void ExecuteScript(ApplicationEnvironmentCore environment, string script, string databasePath)
        {
            environment.ResetConnection();

            ConnectionDataCore connectionData = environment.GetConnectionData(environment.Database.ConnectionString);
            connectionData.Database = databasePath;

            using (DatabaseVfp database = new DatabaseVfp(environment, connectionData.ConnectionString))
            {
                database.Connect();
                database.ExecuteScript(script, "##");
            }
        }


        /// <summary>
        /// Same connection handling as ExecuteScript, but runs a single update statement.
        /// </summary>
        public static void ExecuteUpdate(ApplicationEnvironmentCore environment, string sql, string databasePath)
        {
            environment.ResetConnection();

            ConnectionDataCore connectionData = environment.GetConnectionData(environment.Database.ConnectionString);
            connectionData.Database = databasePath;

            using (DatabaseVfp database = new DatabaseVfp(environment, connectionData.ConnectionString))
            {
                database.Connect();
                database.Update(sql);
            }
        }


        /// <summary>
        /// Wraps the file in a VfpTable and returns that table's header check result; no connection
        /// is opened here.
        /// </summary>
        public static CheckResult CheckAndFixFileHeader(ApplicationEnvironmentCore environment, string fileName)
        {
            var table = new VfpTable(environment, fileName);
            return table.CheckAndFixFileHeader();
        }


        /// <summary>
        /// Unlike ExecuteScript, the connection data is a new VfpConnectionData that holds only the
        /// database path, not data taken from the environment's connection string.
        /// </summary>
        public static DataRowCollection ExecuteQuery(ApplicationEnvironmentCore environment, string sql, string databasePath)
        {
            environment.ResetConnection();

            ConnectionDataCore connectionData =
                new VfpConnectionData
                {
                    Database = databasePath
                };
            using (DatabaseVfp database = new DatabaseVfp(environment, connectionData.ConnectionString))
            {
                database.Connect();
                return database.Query(sql);
            }
        }


        /// <summary>
        /// Copies the table file and its .fpt, .cdx and .tbk companions into the directory, each
        /// one through CopyFileIfExists.
        /// </summary>
        public static void CopyDbfFile(string source, string destinationDirectory)
        {
            source.CopyFileIfExists(destinationDirectory);

            Path.ChangeExtension(source, "fpt").CopyFileIfExists(destinationDirectory);
            Path.ChangeExtension(source, "cdx").CopyFileIfExists(destinationDirectory);
            Path.ChangeExtension(source, "tbk").CopyFileIfExists(destinationDirectory);
        }


        /// <summary>
        /// Works like CopyDbfFile but renames the files: each companion takes the destination name
        /// with its own extension, so copying a.dbf to b.dbf also copies a.cdx to b.cdx.
        /// </summary>
        public static void CopyDbfFileWithNewName(string source, string destination)
        {
            source.CopyFileWithNewNameIfExists(destination);

            Path.ChangeExtension(source, "fpt").CopyFileWithNewNameIfExists(Path.ChangeExtension(destination, "fpt"));
            Path.ChangeExtension(source, "cdx").CopyFileWithNewNameIfExists(Path.ChangeExtension(destination, "cdx"));
            Path.ChangeExtension(source, "tbk").CopyFileWithNewNameIfExists(Path.ChangeExtension(destination, "tbk"));
        }


        /// <summary>
        /// Автоматическое создание DBF-файла
        /// </summary>
        /// <param name="environment">Окружение</param>
        /// <param name="fileWithPath">Файл</param>
        /// <param name="list">Список аттрибутов</param>
        public void CreateDbfByFieldsList(ApplicationEnvironmentCore environment, string fileWithPath, List<VfpFieldDescriptor> list, VfpTableFormat format = VfpTableFormat.Default)
        {
            // An existing file is left as it is, and nothing is created.
            if (File.Exists(fileWithPath))
                return;

            List<string> sqlFields = new List<string>();

            string directory = Path.GetDirectoryName(fileWithPath);
            string filename = Path.GetFileName(fileWithPath);

            string extension = Path.GetExtension(filename);
            if (extension == "dbf")
                extension = "";
            string tableWithoutExtension = Path.GetFileNameWithoutExtension(filename);

            foreach (var fd in list)
            {
                // Each column becomes the lowercased name, then the type text, then NULL or NOT
                // NULL. For example, a nullable N field Qty with length 6 and 0 decimals gives
                // "qty N(5, 0) NULL".
                string field = string.Format("{0} {1} {2}", fd.Name.ToLower(), GetVfpFieldType(fd.Type, fd.Length, fd.Decimal), fd.Null ? "NULL" : "NOT NULL");
                sqlFields.Add(field);
            }

            string sqlCreate = string.Join(", ", sqlFields);
            // The table is named without its extension, and the connection's database is set to
            // the file's directory, so the statement runs relative to that folder.
            sqlCreate = string.Format("CREATE TABLE {0} ({1})", tableWithoutExtension, sqlCreate);

            environment.ResetConnection();

            ConnectionDataCore connectionData = environment.GetConnectionData(environment.Database.ConnectionString);
            connectionData.Database = directory;

            using (DatabaseVfp database = new DatabaseVfp(environment, connectionData.ConnectionString))
            {
                database.Connect();
                database.Execute(sqlCreate, null);
            }

            if (!string.IsNullOrWhiteSpace(extension))
            {
                // When the requested name has an extension, the file the code expects at
                // directory/name.dbf is moved to the requested path.
                File.Move(Path.Combine(directory, Path.ChangeExtension(tableWithoutExtension, "dbf")), fileWithPath);
            }
        }


        /// <summary>
        /// Builds descriptors from the mapped table's fields and skips query-only ones. Each
        /// descriptor takes its type code from GetVfpTypeCode, its length from MaxLength and its
        /// decimals from DecimalDigits. The target file is the table's Name inside
        /// creationDirectory.
        /// </summary>
        public void CreateDbfByTableType(ApplicationEnvironmentCore environment, Type tableType, string creationDirectory, VfpTableFormat format = VfpTableFormat.Default)
        {
            Table table = environment.Database.GetTable(tableType);
            var list = (
                from it in table.Fields
                where it.IsForQueryOnly == false
                select new VfpFieldDescriptor(it.Name, GetVfpTypeCode(it.DataType), Convert.ToInt32(it.MaxLength), it.DecimalDigits)).ToList();

            string tableFileName = Path.Combine(creationDirectory, table.Name);
            if (format == VfpTableFormat.Fox2x)
            {
                // Изначально создаем файл как обычно, затем копируем его в целевой файл в формате FOX2X
                string temporaryFileName = Path.Combine(creationDirectory, IOExtension.GetTemporaryFileName(".dbf"));
                // The temporary .dbf is deleted in finally, whether creation or the copy failed;
                // an error from that delete is swallowed, so it can't replace the original
                // exception.
                try
                {
                    CreateDbfByFieldsList(environment, temporaryFileName, list, format);

                    string script =
                        $"SELECT 0\r\n" +
                        $"USE '{temporaryFileName}' AGAIN ALIAS tmpalias EXCLUSIVE\r\n" +
                        $"COPY TO '{tableFileName}' TYPE FOX2X\r\n" +
                        $"USE IN tmpalias";

                    ExecuteScript(environment, script, creationDirectory);
                }
                finally
                {
                    try
                    {
                        File.Delete(temporaryFileName);
                    }
                    catch { }
                }
            }
            else
            {
                CreateDbfByFieldsList(environment, Path.Combine(creationDirectory, table.Name), list, format);
            }
        }


        /// <summary>
        /// Opens the table exclusively in a free work area (SELECT 0) as tmpalias, runs vfpCommand
        /// with that area current, then closes it. The script is run against the table's own
        /// folder.
        /// </summary>
        public static void ExecuteTableCommand(ApplicationEnvironmentCore environment, string tableFileName, string vfpCommand)
        {
            string script =
                $"SELECT 0\r\n" +
                $"USE '{tableFileName}' AGAIN ALIAS tmpalias EXCLUSIVE\r\n" +
                $"{vfpCommand}\r\n" +
                $"USE IN tmpalias";

            ExecuteScript(environment, script, Path.GetDirectoryName(tableFileName));
        }


        /// <summary>
        /// Создание DBF-файла по ETA-файлу службы EasyChange
        /// </summary>
        /// <param name="dbfFile"></param>
        /// <param name="etaFile"></param>
        public override void CreateDBFByETA(string dbfFile, string etaFile)
        {
            // Only a VFP environment database is accepted; any other database type throws before
            // any file is touched.
            if (!(Environment.Database is DatabaseVfp))
            {
                throw new Exception(LangSys.GetString("TableCreationFromETAFileAvailableOnlyForVFPConnection"));
            }

            // An existing target file is deleted and recreated, unlike CreateDbfByFieldsList,
            // which keeps an existing file.
            if (File.Exists(dbfFile))
                File.Delete(dbfFile);

            List<string> sqlFields = new List<string>();

            ConnectionDataCore connectionData = Environment.GetConnectionData(Environment.Database.ConnectionString);
            connectionData.Database = Path.GetDirectoryName(etaFile);

            using (DatabaseVfp database = new DatabaseVfp(Environment, connectionData.ConnectionString))
            {
                database.Connect();

                // Each row of the ETA table describes one column through field_name, field_type,
                // field_len and field_dec. The field_null column is optional, and when it is
                // missing every column is NOT NULL.
                foreach (DataRow dr in database.Query(@"SELECT * FROM " + Path.GetFileName(etaFile)))
                {
                    string field = string.Format("{0} {1} {2}", dr["field_name"].ToString().Trim().ToLower(), GetVfpFieldType(dr["field_type"].ToString(), Convert.ToInt32(dr["field_len"]), Convert.ToInt32(dr["field_dec"])), dr.Table.Columns.Contains("field_null") && (bool)dr["field_null"] ? "NULL" : "NOT NULL");
                    sqlFields.Add(field);
                }

                string sqlCreate = string.Join(", ", sqlFields);
                // The full dbfFile path serves as the table name in CREATE TABLE, while the
                // connection points at the ETA file's folder.
                sqlCreate = string.Format("CREATE TABLE {0} ({1})", dbfFile, sqlCreate);

                database.Execute(sqlCreate);
                database.Disconnect();
            }
        }


        /// <summary>
        /// Opens the table exclusively, then DELETE TAG ALL drops every index tag of the table.
        /// </summary>
        public void ClearIndexes(string dbfFile)
        {
            ConnectionDataCore connectionData = Environment.GetConnectionData(Environment.Database.ConnectionString);
            connectionData.Database = Path.GetDirectoryName(dbfFile);

            using (DatabaseVfp database = new DatabaseVfp(Environment, connectionData.ConnectionString))
            {
                database.Connect();

                string script =
                    $"SELECT 0\r\n" +
                    $"USE '{dbfFile}' AGAIN ALIAS tmpalias EXCLUSIVE\r\n" +
                    $"DELETE TAG ALL\r\n" +
                    $"USE IN tmpalias";

                database.ExecuteScript(script, "##");
            }
        }


        /// <summary>
        /// The expression, name and parameters are inserted into INDEX ON as given. A null
        /// indexParameters inserts nothing, so ("byid", "id") gives "INDEX ON id TAG byid " with a
        /// trailing space.
        /// </summary>
        public void CreateIndex(string dbfFile, string indexName, string indexExpression, string indexParameters = null)
        {
            ConnectionDataCore connectionData = Environment.GetConnectionData(Environment.Database.ConnectionString);
            connectionData.Database = Path.GetDirectoryName(dbfFile);

            using (DatabaseVfp database = new DatabaseVfp(Environment, connectionData.ConnectionString))
            {
                database.Connect();

                string script =
                    $"SELECT 0\r\n" +
                    $"USE '{dbfFile}' AGAIN ALIAS tmpalias EXCLUSIVE\r\n" +
                    $"INDEX ON {indexExpression} TAG {indexName} {indexParameters}\r\n" +
                    $"USE IN tmpalias";

                database.ExecuteScript(script, "##");
            }
        }


        /// <summary>
        /// Only N fields are changed: the length drops by 1 when decimals are 0 or 1 and by 2
        /// otherwise. So (N, 10, 2) gives N(8, 2) and (N, 4, 1) gives N(3, 1), while (C, 20, 0)
        /// stays C(20, 0).
        /// </summary>
        private string GetVfpFieldType(string fieldType, int fieldLength, int fieldDecimals)
        {
            if (fieldType == "N")
            {
                if (fieldDecimals <= 1)
                {
                    fieldLength--;
                }
                else
                {
                    fieldLength -= 2;
                }
            }

            return $"{fieldType}({fieldLength}, {fieldDecimals})";
        }


        /// <summary>
        /// Maps DateTime to D, int, decimal and float to N, and bool to L, nullable forms included;
        /// any other type, such as long, double or string, falls back to C.
        /// </summary>
        internal static string GetVfpTypeCode(Type type)
        {
            if (type == typeof(DateTime) || type == typeof(DateTime?))
            { 
                return "D";
            }

            if (type == typeof(int) || type == typeof(int?) || type == typeof(decimal) || type == typeof(decimal?) || type == typeof(float) || type == typeof(float?))
            {
                return "N";
            }

            if (type == typeof(bool) || type == typeof(bool?))
            {
                return "L";
            }

            return "C";
        }
    }
}
