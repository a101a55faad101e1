namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// What a query settings export or import works on, as handed to the query manager: the file
    /// the settings are written to or read from and, for an export without a list of settings, the
    /// query whose settings are written.
    /// </summary>
    public class QuerySettingExportArguments
    {
        public string FileName { get; set; }

        public string QueryId { get; set; }
    }
}
