namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// A named setting of a query: the filters, columns, sort and grouping a user keeps for it.
    /// </summary>
    public class QuerySettingCore
    {
    }
}
