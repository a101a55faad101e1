namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Where a grid's rows are exported to.
    /// </summary>
    public enum GridExportType
    {
        Text,
        Word,
        Excel,
        ExcelMacro,
        CustomTemplate,
        Pdf,
        Printer,
        PrintPreview
    }
}
