/*
 * Signature that returns the CellFormat for a row's item object.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public delegate CellFormat GetRowFormatDelegate(object item);
}
