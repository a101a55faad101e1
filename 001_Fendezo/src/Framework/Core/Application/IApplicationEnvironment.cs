using System;
using System.Resources;

namespace Fendezo.Framework.Core.Application
{
    /// <summary>
    /// Apibendrinta programos aplinka.
    /// </summary>
    public interface IApplicationEnvironment
    {
        /// <summary>
        /// Programa.
        /// </summary>
        Fendezo.Soldavik.FendezoApplication Application {get;}

        Fendezo.Soldavik.Core.Orm.Database Database {get;set;}

        /// <summary>
        /// Programos nustatymu kalbos parametai (apibrieztas sistemos teritorijos vardas).
        /// </summary>
        System.Globalization.CultureInfo CultureInfo {get;}

        /// <summary>
        /// Programos tekstu ir ju kalbu valdymo objektas.
        /// </summary>
        ResourceManager ResourceManager {get;}

        Fendezo.Soldavik.Core.Query.IQueryManager QueryManager {get;set;}

        void SetObject(string objectName, object objectValue);
    }

    /// <summary>
    /// Supplies the log and home directories, the log file pattern and the configuration used to
    /// create a logger.
    /// </summary>
    public interface IApplicationRunner
    {
        string LogDirectory { get; }

        string HomeDirectory { get; }

        string LogFilePattern { get; }

        Serilog.ILogger CreateLogger(Microsoft.Extensions.Configuration.IConfigurationRoot configuration = null);

        Microsoft.Extensions.Configuration.IConfigurationRoot Configuration { get; }
    }

    /// <summary>
    /// Each value is a separate bit, so types can be combined; for example, Error | Warning gives
    /// 12.
    /// </summary>
    [Flags]
    public enum LogMessageType
    {
        Info = 1,
        Event = 2,
        Error = 4,
        Warning = 8
    }
}
