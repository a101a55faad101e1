/*
 * Writes one report template value into a spreadsheet cell and gives the cell a number format that
 * fits the value's kind. ApplyCellValue builds an instance and runs Apply. Apply marks numeric
 * values as numbers and derives a format mask. When there is a mask, Apply points the cell's
 * StyleIndex at a cell format that uses it. Masks are looked up in, or appended to, the
 * stylesheet's NumberingFormats and CellFormats, which are changed in place, so repeated calls on
 * the same stylesheet reuse identical entries. The value text is written last, after DataType is
 * settled.
 */
using System;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace Fendezo.Framework.Core.Reports.Office
{
    public class OpenXmlExcelTemplateValueCreator
    {
        private IReportTemplateValue templateValue;
        private Cell cell;
        private Stylesheet stylesheet;

        public OpenXmlExcelTemplateValueCreator(IReportTemplateValue templateValue, Cell cell, Stylesheet stylesheet)
        {
            this.templateValue = templateValue;
            this.cell = cell;
            this.stylesheet = stylesheet;
        }

        /// <summary>
        /// Each call wraps its arguments in a fresh instance, so nothing outlives the call except
        /// the edits made to the stylesheet and the cell.
        /// </summary>
        public static void ApplyCellValue(IReportTemplateValue templateValue, Cell cell, Stylesheet stylesheet)
        {
            OpenXmlExcelTemplateValueCreator obj = new OpenXmlExcelTemplateValueCreator(templateValue, cell, stylesheet);
            obj.Apply();
        }

        private void Apply()
        {
            // Setting DataType to Number first makes SetCellValue take its direct-write branch for
            // numeric values.
            if (templateValue.IsNumericType) cell.DataType = new EnumValue<CellValues>(CellValues.Number);

            string mask = GetMask();
            if (!string.IsNullOrWhiteSpace(mask)) cell.StyleIndex = CreateNumberFormat(cell, mask);

            SetCellValue(cell, templateValue.ExcelValue);
        }

        private string GetMask()
        {
            string mask = null;

            if (templateValue.IsNumericType)
            {
                string commaPart = "";
                if (templateValue.DecimalDigits > 0)
                {
                    // PadRight to DecimalDigits + 1 characters gives the point followed by that
                    // many zeros: for 2 digits this is ".00", and the mask becomes "0.00". With
                    // zero digits the mask stays null and the cell style is left alone.
                    commaPart = ".".PadRight(templateValue.DecimalDigits + 1, '0');
                    mask = "0" + commaPart;
                }
            }
            else if (templateValue.ComparableValue is DateTime && templateValue.IsShortDate)
            {
                // A date mask is used only when ComparableValue is a DateTime; IsShortDate picks
                // the date-only mask, otherwise the date-and-time mask below is used.
                mask = "yyyy-mm-dd";
            }
            else if (templateValue.ComparableValue is DateTime && !templateValue.IsShortDate)
            {
                mask = "yyyy-mm-dd hh:mm:ss";
            }

            return mask;
        }

        private UInt32Value CreateNumberFormat(Cell cell, string numberFormat)
        {
            // Ensure CellFormats exists
            if (stylesheet.CellFormats == null)
            {
                // A default CellFormat is placed at index 0, so formats created later get indexes
                // from 1.
                stylesheet.CellFormats = new CellFormats(new CellFormat());
                stylesheet.CellFormats.Count = 1;
            }

            // Get or create the number format
            UInt32Value formatId = GetOrCreateNumberingFormat(numberFormat);

            // Get or create the cell format
            return GetOrCreateCellFormat(cell, formatId);
        }

        private UInt32Value GetOrCreateNumberingFormat(string numberFormat)
        {
            // Ensure NumberingFormats exists
            if (stylesheet.NumberingFormats == null)
            {
                stylesheet.NumberingFormats = new NumberingFormats();
                stylesheet.NumberingFormats.Count = 0;
            }

            // Check if number format already exists
            UInt32Value formatId = FindNumberingFormat(numberFormat);
            // Reusing an entry whose FormatCode matches exactly keeps one numbering format per
            // mask.
            if (formatId == null)
            {
                formatId = AddNumberingFormat(numberFormat);
            }
            return formatId;
        }

        private UInt32Value FindNumberingFormat(string formatCode)
        {
            if (stylesheet.NumberingFormats != null)
            {
                foreach (var format in stylesheet.NumberingFormats)
                {
                    NumberingFormat nf = (NumberingFormat)format;
                    if (nf.FormatCode.Value == formatCode)
                    {
                        return nf.NumberFormatId;
                    }
                }
            }
            return null;
        }

        private UInt32Value AddNumberingFormat(string formatCode)
        {
            NumberingFormat newNumberingFormat = new NumberingFormat();
            // Ids follow the number of entries already present; for example, two existing entries
            // give the new format id 166.
            newNumberingFormat.NumberFormatId = UInt32Value.FromUInt32((uint)(stylesheet.NumberingFormats.Count() + 164)); // Custom formats start at 164
            newNumberingFormat.FormatCode = formatCode;
            stylesheet.NumberingFormats.Append(newNumberingFormat);

            // Attempt to update the count attribute
            stylesheet.NumberingFormats.Count++;

            return newNumberingFormat.NumberFormatId;
        }

        private UInt32Value GetOrCreateCellFormat(Cell cell, UInt32Value formatId)
        {
            UInt32Value styleIndex = cell.StyleIndex;
            CellFormat existingCellFormat = null;

            // Get the existing CellFormat if present
            if (styleIndex != null)
            {
                // ElementAtOrDefault yields null for an index past the end, which is then treated
                // as having no existing format.
                existingCellFormat = stylesheet.CellFormats.ElementAtOrDefault((int?)styleIndex?.Value ?? 0) as CellFormat;
            }

            // Only create a new CellFormat if needed
            if (existingCellFormat != null && existingCellFormat.NumberFormatId.Value == formatId)
            {
                // The current style already uses this number format, so the cell keeps its index.
                return styleIndex; // No update needed
            }

            // Clone the existing CellFormat and modify it
            CellFormat newCellFormat;
            if (existingCellFormat == null)
            {
                newCellFormat = new CellFormat
                {
                    NumberFormatId = formatId,
                    ApplyNumberFormat = true
                };
            }
            else
            {
                // Rebuilding from OuterXml copies the existing format's other attributes, such as
                // its font, fill and border ids, and only the number format is replaced.
                newCellFormat = new CellFormat(existingCellFormat.OuterXml)
                {
                    NumberFormatId = formatId,
                    ApplyNumberFormat = true
                };
            }

            // Find or add the new CellFormat
            styleIndex = FindCellFormat(newCellFormat, stylesheet);
            // An identical format already in the list is reused instead of being appended again.
            if (styleIndex != null)
            {
                return styleIndex;
            }

            stylesheet.CellFormats.Append(newCellFormat);
            // The postfix increment returns Count before it grows, which is the zero-based index
            // of the appended format when Count matched the list: with 3 formats, index 3 is
            // returned and Count becomes 4.
            return stylesheet.CellFormats.Count++; // Return new index
        }

        private static UInt32Value FindCellFormat(CellFormat checkFormat, Stylesheet stylesheet)
        {
            // Positions are counted from 0, and formats are compared by their whole serialized
            // XML, so any difference in attributes, including their order, counts as a different
            // format.
            UInt32Value result = 0;
            // Find the CellFormat
            foreach (var format in stylesheet.CellFormats)
            {
                if (((CellFormat)format).OuterXml == checkFormat.OuterXml)
                {
                    return result;
                }
                result++;
            }
            return null;
        }

        private void SetCellValue(Cell cell, string value)
        {
            if (cell == null) return;

            // An empty CellValue is created first so that the SharedString branch below can assign
            // its Text.
            if (cell.CellValue == null) cell.CellValue = new CellValue();

            // Cells with any other data type, such as Boolean or InlineString, are left unchanged.
            if (cell.DataType == null || cell.DataType == CellValues.Number || cell.DataType == CellValues.String || cell.DataType == CellValues.Date) cell.CellValue = new CellValue(value);
            else if (cell.DataType == CellValues.SharedString)
            {
                // The cell held an index into the shared string table; switching to String stores
                // the value text in the cell itself.
                cell.DataType = CellValues.String;
                cell.CellValue.Text = value;
            }
        }
    }
}
