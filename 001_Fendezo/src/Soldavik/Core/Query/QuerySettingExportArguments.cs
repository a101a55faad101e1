namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// What a query settings export or import works on, as handed to the query manager.
    /// </summary>
    public class QuerySettingExportArguments
    {
    }
}
