namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// How a data engine's record is printed (IDataEngine.ReportProperties).
    /// </summary>
    public class OrmEntityRowReportProperties
    {
        public string ReportName { get; set; }

        public string Caption { get; set; }
    }
}
