using System;
using System.Resources;
using Fendezo.Framework.Core.Application;
using Fendezo.Framework.Core.Currency;
using Fendezo.Framework.Core.Orm;
using Fendezo.Soldavik;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Login;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Parameters;

namespace Fendezo.Tests.Messaging
{
    /// <summary>
    /// Test helper: the smallest concrete environment, with no database. Messaging, the schema
    /// tasks and the renderer only use its task manager and name.
    /// </summary>
    public sealed class MessagingTestEnvironment : ApplicationEnvironmentCore
    {
        public override ConnectionDataCore GetConnectionData(string connectionString) => null;
        protected override ConnectionDataCore GetConnectionData(ConnectionParameters connectionParameters) => null;
        public override Database DatabaseFactory(ConnectionDataCore connectionData, string charSet = null) => null;
        public override OrmEntityRowCore GetEmptyOrmEntityRow() => null;
        public override string UserName => "test";
        public override string GetFormCaption() => "";
        public override CurrencyRatesEngineCore GetCurrencyRatesEngine() => null;
        public override string ConfigFileNameXml => "";
        public override ModulesControllerCore GetModulesController() => null;
        public override string IconsDirectory => "";
        public override string WorkDirectory => "";
        public override string DownloadDirectory => "";
        public override string ConfigDirectory => "";
        public override string ConfigFileDbf => "";
        public override string ConfigFile => "";
        public override string LogDirectory => "";
        public override string SystemDirectory => "";
        public override string AppDirectory => "";
        protected override void RegisterEnvironment() { }
        protected override FendezoApplication GetFendezoApplicationObject() => null;
        protected override void InitializeWorkingFolders() { }
        protected override void InitializeConnectionData(ConnectionDataCore connectionData) { }
        protected override void InitializeParameters() { }
        protected override void CheckInitialData() { }
        protected override Version GetVersion() => new Version(1, 0);
        public override int ConnectionId => 0;
        protected override void BeforeConnect() { }
        public override ParameterEngineCore<T> GetUserParameter<T>(ApplicationEnvironmentCore environmentCore, string parameterName, T defaultValue, string caption, string windowName) => null;
        public override bool MustLoadMoreRowsOnRowEnter { get; set; }
        public override void UserConnectWithoutPassword(string user) { }
        public override void UserConnect(string user, string password = "") { }
        public override void UserWebConnect(string user, string password = "") { }
        public override void UserWebConnect(int webContactId) { }
        public override ResourceManager GetResourceManager() => null;
        protected override bool IsEmptyApplicationParameters => false;
    }
}
