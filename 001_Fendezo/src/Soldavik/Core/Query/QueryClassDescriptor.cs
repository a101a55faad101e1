using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// A record describing one class that report templates can be made for; the query manager
    /// lists them in ReportTemplatesDescriptor.
    /// </summary>
    public class QueryClassDescriptor : OrmEntityRowCore
    {
    }
}
