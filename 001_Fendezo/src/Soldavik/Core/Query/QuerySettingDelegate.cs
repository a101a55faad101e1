/*
 * Callback taking one query setting; IQueryManager.CreateQuerySetting accepts it.
 */
namespace Fendezo.Soldavik.Core.Query
{
    public delegate void QuerySettingDelegate(QuerySettingCore setting);
}
