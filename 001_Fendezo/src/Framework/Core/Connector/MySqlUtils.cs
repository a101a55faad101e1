/*
 * Runs and drives a local MySQL server from its command-line tools, and talks to it through
 * MySqlClient as root on localhost at the given port. StartServer rebuilds a data folder from a
 * template copy, writes an ini file and launches mysqld, then polls IsAlive until the server
 * answers. ShutdownServer and CleanUp stop the server, and CleanUp also removes its data. Each
 * external tool is run by StartProcess, whose event handlers gather its output into the shared
 * outputData field and pass it on through LogMessageReceived. Query, Update and the database
 * helpers open a fresh connection for each call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Threading;
using MySql.Data.MySqlClient;

namespace Fendezo.Framework.Core.Connector
{
 
    /// <summary>
    /// The constructor derives three folders from its arguments: the tool binaries in mySqlDir\bin,
    /// the template data in mySqlDir\basedata, and the live server data in dataDir\data.
    /// </summary>
    public class MySqlUtils
    {
        /// <summary>
        /// Log raises this event with a type tag and a message. Log uses the tags LOG, INFO and
        /// ERROR, and nothing is raised while no handler is attached.
        /// </summary>
        public event MySqlUtilsMessage LogMessageReceived;

        private string executable;
        private string dataDir;
        private string dataBaseDir;
        private string dataSourceDir;
        private string mySqlDir;
        private string connectionString;
        private int port;

        /// <summary>
        /// No data folder is given here, so dataBaseDir stays null, and CleanUp then only shuts the
        /// server down.
        /// </summary>
        public MySqlUtils(int port)
            : this(@"C:\MySql", null, port)
        {
        }

        public MySqlUtils(string dataDir, int port)
            : this(@"C:\MySql", dataDir, port)
        {
        }

        /// <summary>
        /// Holds the text of the current external process. StartProcess clears it, and the output,
        /// error and exit handlers append to it.
        /// </summary>
        string outputData = "";

        /// <summary>
        /// Constructor with parameters.
        /// </summary>
        /// <param name="mySqlDir"></param>
        /// <param name="dataDir"></param>
        /// <param name="port"></param>
        public MySqlUtils(string mySqlDir, string dataDir, int port)
        {
            this.mySqlDir = mySqlDir;
            // The tools mysqld.exe, mysqladmin.exe, mysql.exe and mysqldump.exe are all launched
            // from this folder.
            this.executable = Path.Combine(mySqlDir, @"bin");
            this.dataSourceDir = Path.Combine(mySqlDir, @"basedata");
            this.port = port;

            this.dataDir = dataDir;
            // dataBaseDir is set only for a non-empty dataDir; for example, a dataDir of X gives
            // X\data.
            if (!string.IsNullOrEmpty(dataDir))
                this.dataBaseDir = Path.Combine(dataDir, @"data");
            // Every connection this class opens uses this string, so each one goes to localhost on
            // the configured port as root.
            connectionString = string.Format(@"USER=root;PASSWORD=;SERVER=localhost;PORT={0};",port);
        }

        /// <summary>
        /// Opens and closes a full connection. Any exception, whatever its cause, counts as not
        /// alive, so this method never throws.
        /// </summary>
        public bool IsAlive()
        {
            bool result = true;
            try
            {
                using (MySqlConnection conn = new MySqlConnection(connectionString))
                {
                    conn.Open();
                    conn.Close();
                }
            }
            catch (Exception)
            {
                result = false;
            }

            return result;
        }

        public void StartServer()
        {
            // Any server already answering on this port is shut down before the data folder is
            // rebuilt and a new mysqld is launched.
            if (IsAlive())
                ShutdownServer();

            // CreateDataDirectory must run before CreateIniFile, because it deletes the whole
            // dataDir and would remove a freshly written my.ini.
            CreateDataDirectory();
            CreateIniFile();

            // mysqld is started without waiting for it to exit, so it keeps running after this
            // call and its console output keeps arriving in outputData.
            StartProcess(
                Path.Combine(executable, @"mysqld.exe"),
                @"--defaults-file=" + Path.Combine(dataDir, "my.ini") + " --console",
                false,
                null,
                null);

            DateTime now = DateTime.Now;
            // Polls every 500 ms for up to ten seconds. The check after the loop throws only if
            // the server still does not answer once the ten seconds are over.
            while (!IsAlive() && ((DateTime.Now - now).TotalSeconds < 10))
            {
                Thread.Sleep(500);
            }

            if (!IsAlive())
                throw new Exception("Connection timeout");
            // Logs whatever the server printed while it was starting.
            Log("LOG", outputData);
        }

        void CreateIniFile()
        {
            // In the format string, {0} is the data folder, {1} the port and {2} the installation
            // folder, which becomes basedir. The cp1257 character set matches the one
            // RestoreFromDump and CreateDump pass to the client tools.
            string Text =
    string.Format(@"[mysqld]
basedir={2}
datadir={0}
port		= {1}
sql-mode = ""ALLOW_INVALID_DATES""
max_connections=200
default-storage-engine=innodb
default-character-set=cp1257", dataBaseDir, port, mySqlDir);

            File.WriteAllText(Path.Combine(dataDir, "my.ini"), Text);
        }

        /// <summary>
        /// Deletes dataDir recursively, recreates it together with its data subfolder, and fills
        /// that subfolder with a copy of basedata, so every start begins from the template
        /// databases.
        /// </summary>
        void CreateDataDirectory()
        {
            if (Directory.Exists(dataDir))
                Directory.Delete(dataDir, true);

                // CreateDirectory also creates the parent dataDir that was just deleted.
                DirectoryInfo dataDirInfo = Directory.CreateDirectory((dataBaseDir));

            CopyDirectory(new DirectoryInfo(dataSourceDir), dataDirInfo);
        }

        /// <summary>
        /// At each level it recurses into the subfolders before copying that level's files; for
        /// example, basedata\a\b.txt ends up as data\a\b.txt. CopyTo is called without overwrite,
        /// so it relies on the target folder being freshly created.
        /// </summary>
        private void CopyDirectory(DirectoryInfo source, DirectoryInfo target)
        {
            foreach (DirectoryInfo dir in source.GetDirectories())
                CopyDirectory(dir, target.CreateSubdirectory(dir.Name));
            foreach (FileInfo file in source.GetFiles())
                file.CopyTo(Path.Combine(target.FullName, file.Name));
        }

        /// <summary>
        /// Waits for mysqladmin to exit and then pauses one further second before returning.
        /// </summary>
        public void ShutdownServer()
        {
            StartProcess(Path.Combine(executable, @"mysqladmin.exe"),
                string.Format(@"shutdown -uroot --port={0}", port), true, null, null);
            Thread.Sleep(1000);
        }

        public void CleanUp()
        {
            // The server is shut down first so that it is not using the folder when the folder is
            // deleted.
            ShutdownServer();

            if (String.IsNullOrEmpty(dataDir)) 
                return;

            DateTime now = DateTime.Now;
            // Deletion errors are swallowed and the delete is retried every 100 ms until the
            // folder is gone or ten seconds have passed. The method returns without error even if
            // the folder is still there.
            while (Directory.Exists(dataDir) && ((DateTime.Now - now).TotalSeconds < 10))
            {
                try
                {
                    Directory.Delete(dataDir, true);
                }
                catch { }
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Failures are logged as ERROR. With an input file they are then thrown, since the
        /// caller's script did not run; otherwise the process object is returned either way.
        /// Without waitForExit the process keeps running, and its output keeps flowing to the
        /// handlers.
        /// </summary>
        Process StartProcess(string processName, string arguments, bool waitForExit, string inputFile, Encoding inputFileEncoding)
        {

            Process process = new Process();
            try
            {
                // Cleared on every call, so after a waited run it holds only that process's
                // output. A process started without waiting keeps appending to it afterwards.
                outputData = "";

                // Checked before anything is launched, so a missing script fails without starting
                // the tool. Because inputFile is set, the catch below rethrows that exception.
                if (!string.IsNullOrEmpty(inputFile) && !File.Exists(inputFile))
                    throw new Exception("Input file not found.");

                // The folder of the executable itself is used as the working directory.
                string localExecutable = Path.GetDirectoryName(processName);
                process.StartInfo.FileName = processName;
                process.StartInfo.WorkingDirectory = localExecutable;

                process.StartInfo.Arguments = arguments;
                // Standard input is redirected only when a script is to be piped in.
                if (!string.IsNullOrEmpty(inputFile))
                    process.StartInfo.RedirectStandardInput = true;
                process.StartInfo.RedirectStandardOutput = true;
                process.StartInfo.RedirectStandardError = true;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;

                process.OutputDataReceived += processOutputDataReceived;
                process.ErrorDataReceived += processErrorDataReceived;
                process.Exited += processExited;

                process.Start();
                // Asynchronous reading starts right after Start, so both output pipes are drained
                // while the process runs.
                process.BeginErrorReadLine();
                process.BeginOutputReadLine();

                if (!string.IsNullOrEmpty(inputFile))
                {
                    // The file is decoded with the given encoding, re-encoded with the reader's
                    // current encoding and written as raw bytes. Disposing the base stream closes
                    // standard input, which tells the tool that the script has ended.
                    using (StreamReader sr = new StreamReader(inputFile, inputFileEncoding))
                    {
                        // Read the contents of the file.
                        var bytes = sr.CurrentEncoding.GetBytes(sr.ReadToEnd());
                        using (var baseStream = process.StandardInput.BaseStream)
                        {
                            // Write the expected contents of the file to the output stream.
                            baseStream.Write(bytes, 0, bytes.Length);
                        }
                    }
                }
                // Only a waited run is closed here and has its collected output logged; in every
                // case the caller gets the Process object back.
                if (waitForExit)
                {
                    process.WaitForExit();
                    process.Close();
                    Log("LOG", outputData);
                }
            }
            catch (Exception ex)
            {
                Log("ERROR",ex.Message);
                if (!string.IsNullOrEmpty(inputFile))
                    throw;
            }
            return process;
        }

        void processOutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            // Each e.Data line is appended with no line separator, so outputData holds the lines
            // run together.
            outputData += e.Data;
            Log("INFO", e.Data);
        }

        void processExited(object sender, EventArgs e)
        {
            outputData += "\r\nExit";
            Log("INFO", "\r\nExit");
        }

        void processErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            // Lines from the error stream are handled exactly like standard output: they are
            // appended to outputData and logged as INFO, not ERROR.
            outputData += e.Data;
            Log("INFO", e.Data);
        }

        public void DropDatabase(string name)
        {
            // Makes at most three attempts, one second apart. A database that does not exist
            // counts as success, and the exception from the third failed attempt is rethrown.
            int currentTries = 0;
            while (currentTries <= 3)
            {
                currentTries++;
                try
                {
                    if (DatabaseExists(name))
                    {
                        Update("DROP DATABASE " + QuoteIdentifier(name));
                    }
                    Log("INFO", string.Format("DROP DATABASE {0}", name));
                    return;
                }
                catch
                {
                    if (currentTries == 3)
                        throw;
                }
                Thread.Sleep(1000);
            }
        }

        public void CreateDatabase(string name)
        {
            Update("CREATE DATABASE " + QuoteIdentifier(name));
            Log("INFO", string.Format("CREATE DATABASE {0}", name));
        }

        public void RestoreFromDump(string name, string scriptFile)
        {
            // The script path is always switched to a .sql extension; for example, dump.txt
            // becomes dump.sql.
            scriptFile = Path.ChangeExtension(scriptFile, "sql");
            // --force keeps the client running past SQL errors. The script is piped in with code
            // page 1257, the same code page named by the cp1257 option.
            string cmd = string.Format("-uroot --port={0} -D{1} --default-character-set=cp1257 --force", port, QuoteArgument(name));
            StartProcess(
                Path.Combine(executable, "mysql.exe"),
                cmd, true, scriptFile, Encoding.GetEncoding(1257));
        }

        public void CreateDump(string name, string scriptFile, string additionalArguments)
        {
            // The database name and the output file are quoted for the command line, but
            // additionalArguments is appended exactly as given.
            string cmd = string.Format("-uroot --port={0} {1} --result-file={2} --default-character-set=cp1257 --verbose --skip-comments --disable-keys=true --skip-add-locks", port, QuoteArgument(name), QuoteArgument(scriptFile));
            if (!string.IsNullOrEmpty(additionalArguments))
                cmd = cmd + " " + additionalArguments;
            StartProcess(
                Path.Combine(executable, "mysqldump.exe"),
                cmd, true, null, null);
            // StartProcess only logs a failure when no input file is given, so this existence
            // check is what turns a failed dump into an exception.
            if (!File.Exists(scriptFile))
                throw new Exception("File was not created.");
        }

        public bool DatabaseExists(string name)
        {
            DataRowCollection dts = Query("SHOW DATABASES");
            // Names are compared ignoring case and surrounding spaces; for example, " Sales "
            // matches sales.
            name = name.Trim().ToLower();
            foreach (DataRow dr in dts)
            {
                string databaseName = dr[0].ToString().Trim().ToLower();
                if (name == databaseName)
                {
                    return true;
                }
            }
            return false;
        }

        public DataRowCollection Query(string command)
        {
            // The rows belong to a DataSet filled through a data adapter, so they stay readable
            // after the connection is closed.
            DataRowCollection result = null;
            using (MySqlConnection conn = new MySqlConnection(connectionString))
            {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand(command, conn);
                cmd.CommandTimeout = 30; //After this time elapsed. Command is terminated.
                MySqlDataAdapter da = new MySqlDataAdapter();
                da.SelectCommand = cmd;
                DataSet ds = new DataSet();
                da.Fill(ds, "resultset");
                result = ds.Tables["resultset"].Rows;
                conn.Close();
            }
            return result;
        }

        public int Update(string command)
        {
            int result = 0;
            using (MySqlConnection conn = new MySqlConnection(connectionString))
            {
                conn.Open();
                DbCommand cmd = new MySqlCommand(command, conn);
                cmd.CommandTimeout = 30;
                // Returns the count reported by ExecuteNonQuery. CREATE and DROP DATABASE also run
                // through this method.
                result = cmd.ExecuteNonQuery();
                conn.Close();
            }
            return result;
        }

        static string QuoteIdentifier(string name)
        {
            // Wraps a name in backticks and doubles any backtick inside it; for example, a`b
            // becomes `a``b`, and null becomes an empty pair of backticks.
            return "`" + (name ?? string.Empty).Replace("`", "``") + "`";
        }

        static string QuoteArgument(string value)
        {
            // Wraps a command-line value in double quotes and puts a backslash before each inner
            // quote; for example, my"db becomes "my\"db".
            return "\"" + (value ?? string.Empty).Replace("\"", "\\\"") + "\"";
        }

        void Log(string type, string message)
        {
            if (LogMessageReceived != null)
                LogMessageReceived(type, message);
        }
    }
}
