using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Framework.Core.Reports
{
    /// <summary>
    /// What a report template is printed for: the entity whose data fills it. The query manager
    /// makes one per source, and template items generate their documents from its DataSource.
    /// </summary>
    public class ReportTemplateInfoCore
    {
        public ReportTemplateInfoCore(IEntityEngine dataSource)
        {
            DataSource = dataSource;
        }

        public IEntityEngine DataSource { get; private set; }
    }
}
