/*
 * Provides the abstract base of an application environment: it holds directories, connection data,
 * one database connection per thread, logs, a task manager, a messaging gateway and a named object
 * store, while derived classes supply platform details through abstract members. The expected
 * order is construction, then an Initialize overload (all of them end in the five-argument one),
 * then a Connect overload, then Close or Dispose. Initialize stores the application object,
 * registers the environment, and loads parameters and modules. Connect runs BeforeConnect, a
 * derived login action, user parameters and background start, then rebuilds messaging.
 */
using Fendezo.Framework.Core.Currency;
using Fendezo.Framework.Core.Orm;
using Fendezo.Framework.Core.Reports;
using Fendezo.Soldavik;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Connector;
using Fendezo.Soldavik.Core.Log;
using Fendezo.Soldavik.Core.Login;
using Fendezo.Soldavik.Core.Messaging;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Orm.Extensions;
using Fendezo.Soldavik.Core.Parameters;
using Fendezo.Soldavik.Core.Query;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;

namespace Fendezo.Framework.Core.Application
{
    /// <summary>
    /// Implements IApplicationEnvironment and IDisposable. Dispose releases the managed members,
    /// while the finalizer only clears references.
    /// </summary>
    public abstract class ApplicationEnvironmentCore : IApplicationEnvironment, IDisposable
    {
        /// <summary>
        /// Started in the constructor and never reset, so the elapsed time passed with
        /// ActionMessage is measured from when the environment was constructed.
        /// </summary>
        private Stopwatch startwatch = new Stopwatch();
        private CurrencyRatesEngineCore currencyRatesEngine;
        private ReportSystemManager reportSystemManager;
        private bool isTestMode;
        /// <summary>
        /// Stays 120 until a caller sets CommandTimeout; no unit is fixed in this class.
        /// </summary>
        private int commandTimeout = 120;
        /// <summary>
        /// Вызывается при возникновении событий требующих обратной связи с пользователем
        /// </summary>
        public event Action<string, TimeSpan> ActionMessage;

        public abstract string UserName { get; }

        public abstract string GetFormCaption();

        // Формирователь движка валютных курсов
        public abstract CurrencyRatesEngineCore GetCurrencyRatesEngine();

        public abstract string ConfigFileNameXml { get; }

        public abstract ModulesControllerCore GetModulesController();

        /// <summary>
        /// Starts as WindowsApplication, and the constructor sets the same value. Initialize
        /// overwrites it with the caller's mode, which Mode and IsMdiMode then report.
        /// </summary>
        protected SoldavikApplicationMode mode = SoldavikApplicationMode.WindowsApplication;

        protected DatabaseType databaseType;

        private string databaseName;
        
        /// <summary>
        /// Per-thread flag that defaults to false, so a value set through IsBackgroundThread on one
        /// thread is not seen by any other thread.
        /// </summary>
        private ThreadLocal<bool> isBackgroundThread = new ThreadLocal<bool>(() => { return false; });

        /// <summary>
        /// Runs the RegisterDataChange work. Close cancels and awaits it, and Dispose disposes it
        /// and sets it to null.
        /// </summary>
        private TaskManager taskManager;

        /// <summary>
        /// Named object store behind GetObject and SetObject; the Application property keeps the
        /// application object here under the key application.
        /// </summary>
        private Dictionary<string, object> environmentObjects;

        /// <summary>
        /// Static, so every environment instance in the process shares it; it starts at 0.
        /// </summary>
        private static int defaultMaxConnections = 0;

        private LogItemsCollection log;

        private LogItemsCollection errorLog;

        private ActionLogCore actionLog;

        /// <summary>
        /// Holds one Database per thread. The Database property opens the calling thread's
        /// connection on demand, CloseDatabases disposes the current thread's one, and
        /// CloseAllConnections disconnects the connections of all threads through reflection.
        /// </summary>
        protected ThreadLocal<Database> threadDatabase;

        /// <summary>
        /// Директория с иконками
        /// </summary>
        public abstract string IconsDirectory { get; }

        /// <summary>
        /// Рабочая директория приложения
        /// </summary>
        public abstract string WorkDirectory { get; }

        /// <summary>
        /// Директория для загрузки
        /// </summary>
        public abstract string DownloadDirectory { get; }

        /// <summary>
        /// Локальная рабочая директория для хранения настроек приложения
        /// </summary>
        public abstract string ConfigDirectory { get; }

        /// <summary>
        /// Настолько BDE
        /// </summary>
        public abstract string ConfigFileDbf { get; }

        /// <summary>
        /// Файл с настройками соединения в формате из Fox
        /// </summary>
        public abstract string ConfigFile { get; }

        /// <summary>
        /// Директория с логами журнала
        /// </summary>
        public abstract string LogDirectory { get; }

        /// <summary>
        /// Директория системных настроек
        /// </summary>
        public abstract string SystemDirectory { get; }

        /// <summary>
        /// Директория с бинарными файлами
        /// </summary>
        public abstract string AppDirectory { get; }

        /// <summary>
        /// Директория с бинарными файлами
        /// </summary>
        protected string homeDirectory;

        /// <summary>
        /// Директория данных для пользовательских файлов
        /// </summary>
        protected string userDirectory;

        /// <summary>
        /// Creates the members the rest of the class uses without null checks: task manager, object
        /// store, per-thread database holder, logs and action log. GetModulesController is abstract
        /// and is called from this base constructor, so a derived override runs before the derived
        /// constructor body and cannot rely on fields assigned there.
        /// </summary>
        public ApplicationEnvironmentCore()
        {
            startwatch.Start();
            taskManager = new TaskManager();
            environmentObjects = new Dictionary<string, object>();
            threadDatabase = new ThreadLocal<Database>();
            log = new LogItemsCollection();
            errorLog = new LogItemsCollection();
            mode = SoldavikApplicationMode.WindowsApplication;
            modules = GetModulesController();
            actionLog = new ActionLogCore();
        }

        /// <summary>
        /// Корневая директория с бинарными файлами
        /// </summary>
        public string HomeDirectory
        {
            get
            {
                return homeDirectory;
            }
        }

        /// <summary>
        /// Корневая директория для пользовательских файлов
        /// </summary>
        public string UserDirectory
        {
            get
            {
                return userDirectory;
            }
        }

        private MessagingGateway messagingGateway;

        public MessagingGateway MessagingGateway
        {
            get
            {
                return messagingGateway;
            }
            set
            {
                messagingGateway = value;
            }
        }

        protected abstract void RegisterEnvironment();

        /// <summary>
        /// Данные соединения
        /// </summary>
        protected ConnectionDataCore connectionData;

        public ConnectionDataCore ConnectionData
        {
            get
            {
                return connectionData;
            }
        }

        protected abstract FendezoApplication GetFendezoApplicationObject();

        /// <summary>
        /// Marks a named startup step. The name is passed to LogAction when a callback is set, and
        /// lastTime is stamped with the time read before the callback ran.
        /// </summary>
        protected void RegisterLog(string logName)
        {
            var tm = DateTime.Now;
            if (LogAction != null)
            {
                LogAction(logName);
            }
            lastTime = tm;
        }

        /// <summary>
        /// Строка соединения по умолчанию
        /// </summary>
        private string defaultConnectionString = "";

        /// <summary>
        /// Строка соединения по умолчанию
        /// </summary>
        public string DefaultConnectionString
        {
            get
            {
                return defaultConnectionString;
            }
            set
            {
                defaultConnectionString = value;
            }
        }

        protected ConnectionParameters connectionParameters;

        protected bool mustCreateConfigFile;

        /// <summary>
        /// Настройки соединения
        /// </summary>
        public ConnectionParameters ConnectionParameters
        {
            get
            {
                return connectionParameters;
            }
            set
            {
                connectionParameters = value;
            }
        }

        public bool MustSaveConnectionParameters { get; set; }

        public Action<string> LogAction { get; set; }

        private DateTime lastTime = DateTime.Now;
        /// <summary>
        /// Инициализация
        /// </summary>
        public virtual FendezoApplication Initialize(
                    ConnectionDataCore connectionData,
                    SoldavikApplicationMode mode,
                    string homeDirectory,
                    string userDirectory,
                    Action additionalInitialize = null
                )
        {
            // Stores mode and directories before any derived step runs, so Mode, IsMdiMode,
            // HomeDirectory and UserDirectory already hold the caller's values inside
            // InitializeWorkingFolders and every later step.
            this.mode = mode;
            this.homeDirectory = homeDirectory;
            this.userDirectory = userDirectory;
            // Copies IsTestMode into the task manager once; changing IsTestMode after Initialize
            // does not reach the task manager through this class.
            taskManager.IsTestMode = IsTestMode;
            RegisterLog("Init");

            this.InitializeWorkingFolders();

            // Receives null from every overload that takes no connection data; the derived
            // implementation decides what that means.
            this.InitializeConnectionData(connectionData);
            // Logging starts before the application object is created, so AppLog already works in
            // RegisterEnvironment and the steps after it.
            InitializeLog();
            AppLog.LogInfo("Starting");
            RegisterLog("Log");

            var application = GetFendezoApplicationObject();
            // Stored before RegisterEnvironment and before the global FendezoApplication is
            // initialized, so Application already returns this object during those steps.
            this.SetObject("application", application);

            this.RegisterEnvironment();
            // FendezoApplication.Initialize is called only while
            // FendezoApplication.EnvironmentCore is null, so this call does not replace an
            // environment that is already registered there.
            if (FendezoApplication.EnvironmentCore == null)
            {
                FendezoApplication.Initialize(this);
            }
            // The caller's hook runs after the environment is registered and before parameters and
            // modules are initialized.
            if (additionalInitialize != null)
            {
                additionalInitialize();
            }

            AppLog.LogInfo("Initializing parameters");
            // Parameters are set up before modules.Initialize, which in turn comes before
            // modules.InitializeServerParameters.
            this.InitializeParameters();

            RegisterLog("Parameters");
            AppLog.LogInfo("Initializing modules");
            modules.Initialize();
            RegisterLog("Modules");
            AppLog.LogInfo("Initializing server parameters");
            modules.InitializeServerParameters();
            RegisterLog("Server parameters");
            // Action logging starts here and is stopped by Close.
            ActionLog.StartLog();
            RegisterLog("Start log");
            AppLog.LogInfo("Configure connection parameters");
            // Applies ConnectionParameters.Language to LangSys, so ConnectionParameters must be
            // non-null at this point. It can be set through the property beforehand or by one of
            // the derived steps above; otherwise this call throws.
            ConfigureConnectionParameter();

            RegisterLog("Connection parameter");
            // The same object is also reachable through Application, because it was stored in the
            // object store above.
            return application;
        }

        /// <summary>
        /// Set only by the parameterless Connect. While it is true, the inner Connect overloads
        /// skip Modules.AdditionalStartup and CheckInitialData, and Connect runs those two steps
        /// itself at the end.
        /// </summary>
        private bool isMainConnect = false;

        /// <summary>
        /// Проверяет директорию, создавая ее, если такой нет
        /// </summary>
        /// <param name="directory"></param>
        public void CheckDirectory(string directory)
        {
            // Directory.CreateDirectory also creates any missing parent folders.
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
        }

        protected abstract void InitializeWorkingFolders();

        protected abstract void InitializeConnectionData(ConnectionDataCore connectionData);

        protected virtual void InitializeMessaging()
        {
            // Each call builds a new gateway with a fresh router and consumer and replaces the one
            // held in MessagingGateway. Every public Connect overload calls this after connecting.
            this.MessagingGateway = new MessagingGateway(this, new MessageRouter(), new ApplicationMessageConsumerCore());
            MessagingGateway.Consumed += (message) =>
            {
                if (message.ReplyMessage != null)
                {
                    var reply = message.ReplyMessage;
                }
            };
        }

        private void CloseMessaging()
        {
            // Waits on the gateway first and only then cancels the task manager and waits for it;
            // either step is skipped when its object is null.
            if (this.MessagingGateway != null)
            {
                this.MessagingGateway.Wait();
            }
            if (taskManager != null)
            {
                taskManager.CancelAndWait();
            }
        }

        /// <summary>
        /// Инициализация параметров
        /// </summary>
        protected abstract void InitializeParameters();

        public void SetConnection(string connectionString)
        {
            // A null string is ignored and keeps the current connection data. Any other string
            // becomes new connection data through the derived GetConnectionData; the
            // ConnectionString setter and Connect(Action, string) both change connections this
            // way.
            if(connectionString != null)
            {
                connectionData = GetConnectionData(connectionString);
            }
        }

        public abstract ConnectionDataCore GetConnectionData(string connectionString);

        protected abstract ConnectionDataCore GetConnectionData(ConnectionParameters connectionParameters);

        private void InitializeLog()
        {
            // AppLog is initialized with null and writes a marker line, so each start is visible
            // in the log.
            AppLog.Initialize(null);
            AppLog.LogInfo("======================== Logging initialize");
        }

        /// <summary>
        /// Инициализация
        /// </summary>
        public FendezoApplication Initialize(
            SoldavikApplicationMode mode, 
            string homeDirectory, 
            string userDirectory,
            Action additionalInitialize = null
            )
        {
            // Same as the full overload, with no connection data.
            return Initialize(null, mode, homeDirectory, userDirectory, additionalInitialize);
        }

        /// <summary>
        /// Инициализация глобального объекта приложения
        /// </summary>
        /// <param name="mode">Приложение стартует как самостоятельная программа (буфер не работает) или как часть программы</param>
        public FendezoApplication Initialize(
            SoldavikApplicationMode mode = SoldavikApplicationMode.CommandLineApplication)
        {
            // Defaults to CommandLineApplication and passes null connection data to the
            // two-argument overload, which derives both paths from the mode. For example,
            // Initialize() sets both home and user directories to the parent of the assembly
            // folder.
            return Initialize(null, mode);
        }

        protected abstract void CheckInitialData();

        /// <summary>
        /// Освобождение ресурсов
        /// </summary>
        public virtual void Close()
        {
            try
            {
                // Shutdown order is: messaging and tasks, then logs and background work, then the
                // application object, then databases. An ObjectDisposedException at any step skips
                // the remaining steps silently, and the finally block still disconnects every
                // thread's connection.
                CloseMessaging();
                AppLog.Close(this);
                actionLog.StopLog();
                StopBackground();
                // Application reads the object store and is null if Initialize never stored an
                // application object.
                if (this.Application != null)
                {
                    this.Application.Dispose();
                }

                CloseDatabases();
                GC.Collect();
            }
            catch (ObjectDisposedException)
            {
            }
            finally
            {
                CloseAllConnections();
            }
        }

        protected virtual void CloseDatabases()
        {
            try
            {
                if (ConnectionData != null)
                {
                    string connectionString = ConnectionData.ConnectionString;
                }
                // Disconnects the connections of all threads first. It then disposes the current
                // thread's Database and clears its slot, so the next Database access opens a new
                // connection.
                CloseAllConnections();
                if (threadDatabase != null && threadDatabase.IsValueCreated && threadDatabase.Value != null)
                {
                    string connectionString = threadDatabase.Value.ConnectionString;
                    threadDatabase.Value.Dispose();
                    threadDatabase.Value = null;
                }
            }
            catch (ObjectDisposedException)
            {
            }
        }

        protected void CloseAllConnections()
        {
            try
            {
                // Проверяем, что объект не освобожден
                if (threadDatabase == null) return;

                // Получаем информацию о типе
                Type threadLocalType = threadDatabase.GetType();

                // Ищем метод GetValuesAsList как public, так и non-public
                var methodInfo = threadLocalType.GetMethod(
                    "GetValuesAsList",
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

                // Если метод не найден, выходим
                if (methodInfo == null)
                {
                    return;
                }

                // Вызываем метод
                var result = methodInfo.Invoke(threadDatabase, null);
                // The result is cast to IList<Database>; a result of any other type throws
                // InvalidCastException, which the catch below writes to the console.
                if (result == null)
                {
                    return;
                }

                // Приводим результат к нужному типу
                var collection = (IList<Database>)result;

                if (collection != null)
                {
                    foreach (var db in collection)
                    {
                        if (db != null)
                        {
                            // Only calls Disconnect; the Database objects are not disposed here,
                            // and each thread's slot keeps its reference.
                            db.Disconnect();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Логируем ошибку вместо падения
                Console.WriteLine($"Close failed: {ex.Message}\r\n{ex.StackTrace}");
            }
        }
        #region Действия при соединении
        /// <summary>
        /// Инициализация
        /// </summary>
        public FendezoApplication Initialize(ConnectionDataCore connectionData, SoldavikApplicationMode mode)
        {
            // Home and user directories are computed from the mode; GetHomePath and GetUserPath
            // show the folder layout each mode expects.
            string homeDirectory = GetHomePath(mode);
            string userDirectory = GetUserPath(mode);

            return Initialize(connectionData, mode, homeDirectory, userDirectory, null);
        }

        /// <summary>
        /// Инициализация
        /// </summary>
        public FendezoApplication Initialize(string homeDirectory, string userDirectory)
        {
            // Always uses WindowsApplication and no connection data.
            return Initialize(SoldavikApplicationMode.WindowsApplication, homeDirectory, userDirectory, null);
        }

        protected virtual void AdditionalConnectAction()
        {
        }

        /// <summary>
        /// Соединение
        /// Работа от обычного пользователя в сценарии создания приложения с несколькими видами соединения
        /// </summary>
        public void Connect()
        {
            // Main login path. isMainConnect is set before the inner Connect, so the inner
            // overloads leave AdditionalStartup and CheckInitialData to the end of this method,
            // after AdditionalConnectAction and messaging are in place.
            AdditionalBeforeConnectAction();
            SendActionMessage("Connecting...");

            this.isMainConnect = true;
            // Reads user and password from ConnectionData, so ConnectionData must already be set
            // by Initialize or SetConnection.
            this.Connect(ConnectionData.ApplicationUser, ConnectionData.ApplicationPassword, false);

            this.ConfigureConnectionParameter();
            AdditionalConnectAction();

            SendActionMessage("Initialize messaging...");
            this.InitializeMessaging();
            SendActionMessage("Checks initial data...");
            Modules.AdditionalStartup();
            this.CheckInitialData();
        }

        protected virtual void AdditionalBeforeConnectAction()
        {
        }

        public virtual void StartBackground()
        {
        }

        public virtual void StopBackground()
        {
        }

        private bool isConnected;

        public bool IsConnected
        {
            get
            {
                return isConnected;
            }
            set
            {
                isConnected = value;
            }
        }

        public bool IsMdiMode
        {
            get
            {
                return mode == SoldavikApplicationMode.MdiApplication;
            }
        }

        #region Тест производительности

        public bool IsTestMode
        {
            get
            {
                return isTestMode;
            }
            set
            {
                isTestMode = value;
            }
        }

        public int CommandTimeout
        {
            get
            {
                return commandTimeout;
            }
            set
            {
                commandTimeout = value;
            }
        }

        public SoldavikApplicationMode Mode
        {
            get
            {
                return mode;
            }
        }

        /// <summary>
        /// Событие имитирует действие пользователя. Запись логов
        /// </summary>
        /// <param name="message"></param>
        public void SendActionMessage(string message)
        {
            AppLog.LogInfo("Action: " + message);
            if (ActionMessage != null)
            {
                ActionMessage(message, startwatch.Elapsed);
            }
        }
        #endregion
        public FendezoApplication Application
        {
            get
            {
                // Casts whatever is stored under application; the result is null until Initialize
                // or the setter stores an object there.
                return (FendezoApplication)GetObject("application");
            }
            set
            {
                SetObject("application", value);
            }
        }

        /// <summary>
        /// Соединение с базой открыто
        /// </summary>
        public virtual bool IsDatabaseOpen
        {
            get
            {
                // The connection counts as closed for the calling thread when the holder is
                // missing, nothing was stored for this thread, the stored value is null, or its
                // state is exactly Closed or Broken. Any other state counts as open.
                if (threadDatabase == null || !threadDatabase.IsValueCreated || threadDatabase.Value == null || threadDatabase.Value.State == ConnectionState.Closed || threadDatabase.Value.State == ConnectionState.Broken)
                {
                    return false;
                }
                return true;
            }
        }
        private DataChangeRegistrator dataChangeRegistrator;

        /// <summary>
        /// Регистрация изменения данных с целью перечитывания присоединенного
        /// источника данных
        /// </summary>
        /// <param name="type"></param>
        /// <param name="identity"></param>
        public void RegisterDataChange(Type type, object identity)
        {
            // The change is reported on a TaskManager task, so the caller does not wait for
            // DataChangeRegistrator to process it.
            TaskManager.StartNew(() =>
            {
                DataChangeRegistrator.OnDataChange(type, identity);
            });
        }

        /// <summary>
        /// Регистрация изменения данных с целью перечитывания присоединенного
        /// источника данных
        /// </summary>
        /// <param name="args"></param>
        public void RegisterDataChange(DataChangeEventArgs args)
        {
            TaskManager.StartNew(() =>
            {
                DataChangeRegistrator.OnDataChange(args);
            });
        }

        public DataChangeRegistrator DataChangeRegistrator
        {
            get
            {
                if (dataChangeRegistrator == null)
                {
                    dataChangeRegistrator = new DataChangeRegistrator();
                }
                return dataChangeRegistrator;
            }
        }


        /// <summary>
        /// Соединение с базой данных
        /// </summary>
        public Database Database
        {
            get
            {
                try
                {
                    // Opens a connection lazily per thread. The first access on a thread, or any
                    // access after that thread's connection closed or broke, calls ConnectDatabase
                    // and stores the result for the thread. If the holder was already disposed,
                    // the catch replaces it and connects again. A null from ConnectDatabase is
                    // stored and returned, and the next access tries again.
                    if (threadDatabase == null)
                    {
                        threadDatabase = new ThreadLocal<Database>();
                    }
                    if (!IsDatabaseOpen)
                    {
                        threadDatabase.Value = ConnectDatabase();
                    }
                }
                catch (ObjectDisposedException)
                {
                    threadDatabase = new ThreadLocal<Database>();
                    threadDatabase.Value = ConnectDatabase();
                }
                return threadDatabase.Value;
            }
            set
            {
                // Stores the value for the calling thread only.
                threadDatabase.Value = value;
            }
        }

        protected virtual Database ConnectDatabase()
        {
            // Returns null when no connection data is set. For example, a DatabaseCharSet of X
            // gives DatabaseFactory(data, X), and the charset the new Database reports is then
            // written back into ConnectionData. An empty charset gives DatabaseFactory(data, null)
            // and leaves ConnectionData unchanged.
            string charset = null;
            if (ConnectionData == null)
            {
                return null;
            }
            if (!string.IsNullOrEmpty(ConnectionData.DatabaseCharSet))
            {
                charset = ConnectionData.DatabaseCharSet;
            }
            Database newdb = DatabaseFactory(ConnectionData, charset);
            if (!string.IsNullOrEmpty(ConnectionData.DatabaseCharSet))
            {
                ConnectionData.DatabaseCharSet = newdb.DatabaseCharSet;
            }
            return newdb;
        }

        /// <summary>
        /// Дополнительное освобождение ресурсов в наследниках
        /// </summary>
        protected virtual void AdditionalDispose()
        { 
        }

        protected bool isDisposed;

        protected virtual void Dispose(bool isDisposing)
        {
            // The body runs once; later calls only set isDisposed again. With isDisposing true,
            // Close runs first because it still uses threadDatabase, the task manager and the
            // gateway. Only afterwards are modules, the holder, the task manager, derived
            // resources and the gateway disposed. From the finalizer, only the references below
            // are cleared.
            if (!isDisposed)
            {
                if (isDisposing)
                {
                    Close();

                    if (modules != null)
                    {
                        modules.Dispose();
                    }
                    if (threadDatabase != null)
                    {
                        threadDatabase.Dispose();
                    }
                    if (taskManager != null)
                    {
                        taskManager.Dispose();
                    }
                    AdditionalDispose();

                    if (this.MessagingGateway != null)
                    {
                        this.MessagingGateway.Dispose();
                    }
                }
                // Cleared in both paths; the Database getter creates a new holder if it is
                // accessed after this.
                ActionMessage = null;
                taskManager = null;
                connectionData = null;
                modules = null;
                threadDatabase = null;
            }
            isDisposed = true;
        }

        #region Члены IDisposable
        /// <summary>
        /// Освобождение ресурсов
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The finalizer is suppressed because Dispose(true) has already done its work.
            GC.SuppressFinalize(this);
        }

        ~ApplicationEnvironmentCore()
        {
            Dispose(false);
        }
        #endregion
        #endregion

        #region Члены IApplicationEnvironment

        public CultureInfo CultureInfo
        {
            get
            {
                // Read from the static LangSys, so every environment in the process shares the
                // same culture.
                return Fendezo.Soldavik.LangSys.CultureInfo;
            }
        }

        protected ModulesControllerCore modules;

        public ModulesControllerCore Modules
        {
            get
            {
                return modules;
            }
            set
            {
                modules = value;
            }
        }

        protected IQueryManager queryManager;

        /// <summary>
        /// Менеджер запросов
        /// </summary>
        public IQueryManager QueryManager
        {
            get
            {
                // Falls back to QueryManagerCore.Instance when no manager is set, and assigning
                // null restores that fallback.
                return queryManager != null ? queryManager :
                    QueryManagerCore.Instance;
            }
            set
            {
                queryManager = value;
            }
        }

        public ResourceManager ResourceManager
        {
            get
            {
                return Fendezo.Soldavik.LangSys.ResourceManager;
            }
        }

        /// <summary>
        /// Получить объект по имени
        /// </summary>
        /// <param name="objectName"></param>
        /// <returns></returns>
        protected virtual object GetObject(string objectName)
        {
            // Returns null for an unknown name, the same result as for a name stored with a null
            // value.
            if (environmentObjects.ContainsKey(objectName))
            {
                return environmentObjects[objectName];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Занести объект по имени
        /// </summary>
        /// <param name="objectName"></param>
        /// <returns></returns>
        public virtual void SetObject(string objectName, Object objectValue)
        {
            // Adds or replaces the entry under a lock. lockobj is static, so writes from all
            // environment instances in the process share it.
            lock (lockobj)
            {
                if (environmentObjects.ContainsKey(objectName))
                {
                    environmentObjects[objectName] = objectValue;
                }
                else
                {
                    environmentObjects.Add(objectName, objectValue);
                }
            }
        }

        private static object lockobj = new object();

        #endregion
        #region Частные члены
        /// <summary>
        /// Корневая директория с бинарными файлами (вычисление)
        /// </summary>
        public static string GetHomePath(SoldavikApplicationMode mode)
        {
            // Starts from the folder of the executing assembly and climbs according to each mode's
            // layout. Window and MDI builds in home\bin\builds climb two levels to home.
            // Command-line builds in home\Bin climb one level to home. A web application takes its
            // assembly's code base URI, strips the scheme, and uses the parent folder. Any other
            // mode returns the assembly folder itself.
            string codebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string appPath = codebase;
            switch (mode)
            {
                // Оконное приложение - бинарные файлы расположены в home\bin\builds
                case SoldavikApplicationMode.WindowsApplication:
                    appPath = Directory.GetParent(Directory.GetParent(codebase).FullName).FullName;
                    break;
                // Оконное приложение MDI - бинарные файлы расположены в home\bin\builds
                case SoldavikApplicationMode.MdiApplication:
                    appPath = Directory.GetParent(Directory.GetParent(codebase).FullName).FullName;
                    break;
                // WEB приложение - работа из папки ASP.NET бинарные файлы расположены в home\bin
                case SoldavikApplicationMode.WebApplication:
                    codebase = Path.GetDirectoryName(System.Reflection.Assembly.GetAssembly(typeof(ApplicationEnvironmentCore)).CodeBase.ToString());
                    // Drops the "file:\" that GetDirectoryName leaves of the code base URI.
                    codebase = codebase.Substring(6);
                    appPath = Directory.GetParent(codebase).FullName;
                    break;
                // Командное приложение - бинарные файлы расположены в home\Bin\
                case SoldavikApplicationMode.CommandLineApplication:
                    appPath = Directory.GetParent(codebase).FullName;
                    break;
            }
            return appPath;
        }

        /// <summary>
        /// Директория пользователя
        /// </summary>
        /// <returns></returns>
        private string GetUserPath(SoldavikApplicationMode mode)
        {
            // Path.GetDirectoryName of the current directory gives its parent, so a process
            // started in home\bin gets home. Web and command-line modes use GetHomePath instead.
            string fullPath = Path.GetDirectoryName(Directory.GetCurrentDirectory());
            switch (mode)
            {
                case SoldavikApplicationMode.WebApplication:
                    fullPath = GetHomePath(mode);
                    break;
                case SoldavikApplicationMode.CommandLineApplication:
                    fullPath = GetHomePath(mode);
                    break;
            }
            return fullPath;
        }

        public event DialogShowDelegate DialogShow;

        public void OnShowDialog(
                Fendezo.Soldavik.Core.Controls.IUiForm dialogForm, 
                Fendezo.Soldavik.Core.Application.DialogShowEventArgs eventArgs)
        {
            // Does nothing when no handler is subscribed.
            if (DialogShow != null)
            {
                DialogShow(dialogForm, eventArgs);
            }
        }
        #endregion

        protected abstract Version GetVersion();

        private Version version;

        /// <summary>
        /// Версия
        /// </summary>
        public virtual Version Version
        {
            get
            {
                // Computed by GetVersion on first read and cached; assigning null makes the next
                // read call GetVersion again.
                if (version == null)
                {
                    version = GetVersion();
                }
                return version;
            }
            set
            {
                version = value;
            }
        }

        #region Control
        [DefaultValue(false)]
        public bool ForbidAdditionalStartup { get; set; }

        [DefaultValue(false)]
        public bool ForbidExecuteAdditionalStartupScripts { get; set; }
        #endregion

        protected virtual void ConfigureConnectionParameter()
        {
            // Sets the static LangSys.Language, so it affects every environment in the process,
            // and throws if ConnectionParameters is null. It runs at the end of Initialize and
            // after each public Connect overload.
            LangSys.Language = ConnectionParameters.Language;
        }

        #region Исключения

        /// <summary>
        /// Вызывается когда в приложении обработано исключение
        /// </summary>
        public event Action<Exception> ExceptionCatched;

        public void NotifyException(Exception ex)
        {
            if (ExceptionCatched != null)
            {
                ExceptionCatched(ex);
            }
        }
        #endregion

        /// <summary>
        /// Событие - закрытие модального окна
        /// </summary>
        public event Action<int> FoxModalFormClosed;

        public void OnFoxModalFormClosed(int id)
        {
            if (FoxModalFormClosed != null)
            {
                FoxModalFormClosed(id);
            }
        }

        public abstract int ConnectionId { get; }

        public virtual int BranchId
        {
            get
            {
                return 0;
            }
        }

        protected abstract void BeforeConnect();

        public abstract ParameterEngineCore<T> GetUserParameter<T>(ApplicationEnvironmentCore environmentCore, string parameterName, T defaultValue, string caption, string windowName) where T : IConvertible;

        public virtual bool IsConnectionRegistered
        {
            get
            {
                return false;
            }
        }

        public abstract bool MustLoadMoreRowsOnRowEnter { get; set; }

        public virtual bool IsMinimal
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        public virtual bool Use4DecimalPlaces
        {
            get
            {
                return false;
            }
        }

        public virtual string DateSeparator
        {
            get
            {
                return "-";
            }
        }

        public virtual string DateFormat
        {
            get
            {
                return "ANSI";
            }
        }

        /// <summary>
        /// Принудительно закрыть приложение
        /// </summary>
        public bool ForceApplicationClose { get; set; }

        /// <summary>
        /// Соединение без ввода пароля
        /// </summary>
        /// <param name="user"></param>
        public abstract void UserConnectWithoutPassword(string user);

        /// <summary>
        /// Использовать последний запрос SQL для логинирования
        /// </summary>
        public virtual bool UseLastExecuteSqlLogging { get; set; }

        protected void Connect(
            Action connectionAction, 
            string connectionString = null)
        {
            // A non-null connection string is applied before BeforeConnect, while null keeps the
            // current ConnectionData. isConnected becomes true only after the action returns
            // without throwing; user parameters and background work start after that.
            SetConnection(connectionString);
            BeforeConnect();

            if (connectionAction != null)
            {
                connectionAction();
            }

            this.isConnected = true;

            SendActionMessage("Initialize user parameters...");
            Modules.InitializeUserParameters();

            SendActionMessage("Starting background...");
            // StartBackground does nothing in this base class; Close calls the matching
            // StopBackground.
            this.StartBackground();
            SendActionMessage("Finishing start background...");
        }

        /// <summary>
        /// Соединиться с базой - Работа от пользователя ядра
        /// </summary>
        public void Connect(string user, string password, bool isWebUser)
        {
            // Web users go through UserWebConnect and others through UserConnect. Both first load
            // parameters from ConfigFile when ConnectionData is still null.
            Connect(isWebUser ? DatabaseConnectionType.WebUserNameAndPassword : DatabaseConnectionType.UserNameAndPassword, user, password, null);

            ConfigureConnectionParameter();

            InitializeMessaging();

            // Характерно для того, что при вызове программы из оболочки настройки соединения уже есть
            // Поэтому проверяем здесь наличие
            if (!isMainConnect)
            {
                Modules.AdditionalStartup();
            }
        }

        /// <summary>
        /// Соединиться с базой
        /// </summary>
        public abstract void UserConnect(string user, string password = "");

        public abstract void UserWebConnect(string user, string password = "");

        public abstract void UserWebConnect(int webContactId);

        #region Соединения

        public string ConnectionString
        {
            get
            {
                if (ConnectionData != null)
                {
                    return ConnectionData.ConnectionString;
                }
                return null;
            }
            set
            {
                // Null is ignored, so assigning null never clears the connection data.
                if (value != null)
                {
                    SetConnection(value);
                }
            }
        }

        /// <summary>
        /// Соединиться с базой по имени пользователя и строке соединения
        /// </summary>
        public void Connect(string user, string connectionString)
        {
            // The string is applied here, and Connect then receives a null connection string,
            // which SetConnection ignores. The data set here therefore stays in force for
            // UserConnectWithoutPassword.
            ConnectionString = connectionString;
            Connect(DatabaseConnectionType.UserNameAndConnectionString, user, null, null);
            ConfigureConnectionParameter();
            InitializeMessaging();
            Modules.AdditionalStartup();
        }

        public void Connect(int webContactId)
        {
            // Unlike the type-based overload, this one runs AdditionalStartup whatever
            // isMainConnect is, and it does not call CheckInitialData.
            Connect(() =>
            {
                if (ConnectionData == null)
                {
                    LoadParameters();
                }
                this.UserWebConnect(webContactId);
            });
            ConfigureConnectionParameter();
            InitializeMessaging();
            Modules.AdditionalStartup();
        }
        /// <summary>
        /// Соединиться с базой
        /// </summary>
        public void Connect(DatabaseConnectionType type, string userName, string password, string connectionString = null)
        {
            // For example, UserNameAndPasswordAndConnectionString with a non-null string sets the
            // connection in Connect(Action, string) before BeforeConnect, then again inside the
            // action before UserConnect. A type not listed in the switch makes the action do
            // nothing, and the steps after it still run.
            Connect(() =>
            {
                switch (type)
                {
                    case DatabaseConnectionType.WebUserNameAndPassword:
                        if (ConnectionData == null)
                        {
                            LoadParameters();
                        }
                        this.UserWebConnect(userName, password);
                        break;
                    case DatabaseConnectionType.UserNameAndPassword:
                        if (ConnectionData == null)
                        {
                            LoadParameters();
                        }
                        this.UserConnect(userName, password);
                        break;
                    case DatabaseConnectionType.UserNameAndConnectionString:
                        this.UserConnectWithoutPassword(userName);
                        break;
                    case DatabaseConnectionType.UserNameAndPasswordAndConnectionString:
                        ConnectionString = connectionString;
                        this.UserConnect(userName, password);
                        break;
                }
            }, connectionString);
            ConfigureConnectionParameter();

            InitializeMessaging();
            // Skipped on the main path started by the parameterless Connect, which runs these two
            // steps itself.
            if (!isMainConnect)
            {
                Modules.AdditionalStartup();
                CheckInitialData();
            }
        }

        #endregion
        public virtual string LogFileName
        {
            get
            {
                return "";
            }
        }

        public virtual void ToConnectionPrimaryParameters(ConnectionPrimaryParameters connectionPrimaryParameters)
        {
        }

        public virtual void ToConnectionParameters(ConnectionParameters connectionPrimaryParameters)
        {
        }


        public virtual void Logout()
        {
            // In this base class, only the connected flag is cleared.
            this.isConnected = false;
        }

        public virtual void DiscardConnection()
        {
            this.isConnected = false;
        }

        private void LoadParameters()
        {
            // Reads ConnectionParameters from ConfigFile, turns them into connection data through
            // the derived GetConnectionData, and hands that data to ToStartupParameters with this
            // environment. Each call site runs it only while ConnectionData is null.
            GetConnectionData(ConnectionParameters.Load(this.ConfigFile)).ToStartupParameters(this);
        }

        #region Реализации по умолчанию
        public virtual void ResetConnection()
        {
        }

        public virtual string[] GetRoles()
        {
            // Returns an empty array, not null, by default.
            return new string[0];
        }

        public virtual void AddToSychronizeList(OrmEntityRowCore ormEntityRow)
        {
        }

        public virtual void AddBackgroundTask(SummaryCalculator summaryCalculator, ConnectorParameters parameters)
        {
        }

        public virtual void WaitForBackgroundEnd()
        {
        }

        public virtual bool MustShowLimitHost
        {
            get
            {
                return true;
            }
        }

        public virtual void FillStartupConnectionParameters(ConnectionParameters connectionParameters)
        {
        }

        public ResourceManager GetSystemResourceManager()
        {
            // Creates a new ResourceManager on each call, looking up the named resource set in the
            // assembly that contains LangSys.
            return new ResourceManager("Fendezo.Framework.fendezo.framework", typeof(Fendezo.Soldavik.LangSys).Assembly);
        }

        public bool MustCloseMdiChildOnEscape { get; set; }

        public abstract ResourceManager GetResourceManager();
        
        /// <summary>
        /// Cлужебный объект - обеспечивает декларативные свойства и методы для сущности
        /// </summary>
        /// <param name="ormEntityRow"></param>
        /// <returns></returns>
        public virtual RecordStatusManager GetOrmStatusManager(Soldavik.Core.Orm.IRecordStatusHolder ormEntityRow)
        {
            // Returns a new status manager on each call.
            return new OrmRecordStatusManagerCore(ormEntityRow);
        }

        public virtual DatabaseType DatabaseType
        {
            get
            {
                return databaseType;
            }
            protected set
            {
                databaseType = value;
            }
        }

        public string DatabaseName
        {
            get
            {
                return databaseName;
            }
            set
            {
                databaseName = value;
            }
        }

        public abstract OrmEntityRowCore GetEmptyOrmEntityRow();

        public virtual string NameOfProgram
        {
            get
            {
                return "";
            }
        }

        public virtual string TypeOfProgram
        {
            get
            {
                return "";
            }
        }

        public Func<bool> IsStartupExecutingGetter { get; set; }

        public virtual bool IsAllowInsertIdentity(Type type)
        {
            return false;
        }

        public static int DefaultMaxConnections
        {
            get
            {
                return defaultMaxConnections;
            }
            set
            {
                defaultMaxConnections = value;
            }
        }

        public TaskManager TaskManager
        {
            get
            {
                return taskManager;
            }
        }

        public LogItemsCollection Log
        {
            get
            {
                return log;
            }
        }

        public LogItemsCollection ErrorLog
        {
            get
            {
                return errorLog;
            }
        }

        public ActionLogCore ActionLog
        {
            get
            {
                return actionLog;
            }
            protected set
            {
                actionLog = value;
            }
        }

        public bool IsBackgroundThread
        {
            get
            {
                return isBackgroundThread.Value;
            }
            set
            {
                isBackgroundThread.Value = value;
            }
        }

        public Currency.CurrencyRatesEngineCore CurrencyRatesEngine
        {
            get
            {
                if (currencyRatesEngine == null)
                {
                    // Asks the derived GetCurrencyRatesEngine on each read until it returns a
                    // non-null engine, then caches that engine.
                    currencyRatesEngine = GetCurrencyRatesEngine();
                }
                return currencyRatesEngine;
            }
        }

        public ReportSystemManager ReportSystemManager
        {
            get
            {
                if (reportSystemManager == null)
                {
                    // Created on first read; assigning null makes the next read create a fresh
                    // one.
                    reportSystemManager = new ReportSystemManager();
                }
                return reportSystemManager;
            }
            set
            {
                reportSystemManager = value;
            }
        }

        /// <summary>
        /// Если такой пустой, значит требуется заполнение начальными данными
        /// </summary>
        protected abstract bool IsEmptyApplicationParameters { get; }

        /// <summary>
        /// Создание объетов соединения в зависимости от типа БД
        /// </summary>
        /// <param name="connectionData"></param>
        /// <param name="charSet"></param>
        /// <returns></returns>
        public abstract Database DatabaseFactory(ConnectionDataCore connectionData, string charSet = null);
        #endregion
    }
}
