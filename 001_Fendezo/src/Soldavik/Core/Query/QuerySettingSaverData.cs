using System.Linq;
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// What the save profile dialog edits: the name the engine's current setting is saved under.
    /// Saving under the name of a profile of the user's overwrites that profile; under a new name
    /// a new profile is added. The saved profile becomes the engine's current one.
    /// </summary>
    public class QuerySettingSaverData : OrmEntityRowCore
    {
        private readonly QueryEngineCore engine;

        public QuerySettingSaverData(QueryEngineCore engine) : base(engine.Environment)
        {
            this.engine = engine;
            QuerySettingCore original = engine.OriginalCurrentSetting;
            if (original != null && !original.IsSystem && !original.IsDefault)
            {
                Name = original.Name;
            }
        }

        public string Name { get; set; }

        public override void Save()
        {
            string name = Name == null ? null : Name.Trim();
            QuerySettingCore target = engine.Settings.FirstOrDefault(item => item.Name == name && !item.IsDefault);
            if (string.IsNullOrEmpty(name) || (target != null && target.IsSystem))
            {
                ErrorHandler.Add(new OrmErrorHandlerItem(EnvironmentCore, LangSys.GetString("DataProfile") + ": " + name, null, this, "Name"));
                OrmErrorHandlerException exception = new OrmErrorHandlerException(ErrorHandler);
                ErrorHandler.Clear();
                throw exception;
            }
            if (target == null)
            {
                target = new QuerySettingCore(engine) { Name = name };
                engine.Settings.Add(target);
            }
            target.FillAsDefault(engine.CurrentSetting);
            target.Save();
            engine.SetCurrentSetting(target);
            IsChanged = false;
        }
    }
}
