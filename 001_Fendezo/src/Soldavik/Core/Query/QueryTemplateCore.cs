namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// Metadata of one query: the module command factory lists the templates of a module, the
    /// query manager caches them and a query engine runs one.
    /// </summary>
    public class QueryTemplateCore
    {
    }
}
