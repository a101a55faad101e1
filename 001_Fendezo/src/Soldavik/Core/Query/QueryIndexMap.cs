namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// The query manager's index of the queries it knows, by query id.
    /// </summary>
    public class QueryIndexMap
    {
    }
}
