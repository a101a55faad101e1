/*
 * Declares small delegates for clearing and for fetching an action collection, plus enums for grid
 * export targets and choose-mode record selection.
 */
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Controls
{
    public delegate void Clear();

    public delegate IOrmActionCollection ActionCollectionGetter();

    public enum GridExportType
    {
        Printer,
        PrintPreview,
        Word,
        Excel,
        Pdf,
        Text,
        Template,
        CustomTemplate,
        ExcelMacro,
    }

    public enum ChooseModeBehavior
    {
        OneRecord,
        SelectedRecords,
    }
}
