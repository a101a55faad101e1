/*
 * Gives the test environments a common base. Every folder and file path and the form caption are
 * empty strings. The currency engine, user parameters and resource manager are null. The
 * registration, initial-data check, before-connect and login hooks do nothing.
 */
using System;
using System.Resources;
using Fendezo.Framework.Core.Application;
using Fendezo.Framework.Core.Currency;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Parameters;

namespace Fendezo.Tests
{
    /// <summary>
    /// Test helper: what the test environments share, an environment with no user interface,
    /// folders, configuration, login or resources. Each environment gives its own modules,
    /// application object, working folder and database.
    /// </summary>
    public abstract class TestEnvironmentBase : ApplicationEnvironmentCore
    {
        /// <summary>
        /// Each call gives a new row bound to this environment.
        /// </summary>
        public override OrmEntityRowCore GetEmptyOrmEntityRow() => new OrmEntityRowCore(this);
        public override string UserName => "test";
        public override string GetFormCaption() => "";
        /// <summary>
        /// Code that asks for currency rates gets a null engine here.
        /// </summary>
        public override CurrencyRatesEngineCore GetCurrencyRatesEngine() => null;
        public override string ConfigFileNameXml => "";
        public override string IconsDirectory => "";
        public override string DownloadDirectory => "";
        public override string ConfigDirectory => "";
        public override string ConfigFileDbf => "";
        public override string ConfigFile => "";
        public override string LogDirectory => "";
        public override string SystemDirectory => "";
        public override string AppDirectory => "";
        protected override void RegisterEnvironment() { }
        protected override void CheckInitialData() { }
        /// <summary>
        /// Always reports version 1.0.
        /// </summary>
        protected override Version GetVersion() => new Version(1, 0);
        /// <summary>
        /// Every connection id is 0.
        /// </summary>
        public override int ConnectionId => 0;
        protected override void BeforeConnect() { }
        /// <summary>
        /// Gives null for any parameter name; the defaultValue argument is not used, so a caller
        /// gets no engine rather than its default.
        /// </summary>
        public override ParameterEngineCore<T> GetUserParameter<T>(ApplicationEnvironmentCore environmentCore, string parameterName, T defaultValue, string caption, string windowName) => null;
        /// <summary>
        /// A plain auto-property: it starts false, and a test can set it and read it back.
        /// </summary>
        public override bool MustLoadMoreRowsOnRowEnter { get; set; }
        public override void UserConnectWithoutPassword(string user) { }
        public override void UserConnect(string user, string password = "") { }
        public override void UserWebConnect(string user, string password = "") { }
        public override void UserWebConnect(int webContactId) { }
        public override ResourceManager GetResourceManager() => null;
        /// <summary>
        /// Returns false, so the application parameters are reported as not empty.
        /// </summary>
        protected override bool IsEmptyApplicationParameters => false;
    }
}
