namespace Fendezo.Soldavik.Core.Controls.Grid
{
    /// <summary>
    /// One of several captioned values a grid cell shows, such as a column and its subcolumns.
    /// </summary>
    public class UiGridCellValue
    {
        public string Caption { get; set; }

        public string Value { get; set; }

        public QueryFieldType Type { get; set; }
    }
}
