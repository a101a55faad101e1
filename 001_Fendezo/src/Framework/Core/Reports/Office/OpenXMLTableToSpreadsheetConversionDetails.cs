/*
 * Sets out the options for turning table data into a spreadsheet: sheet name, the texts used for
 * boolean cells, title offset, optional header height, title and column list. Each column carries
 * a key, a caption, header and value styles, and a width.
 */
using Fendezo.Soldavik.Core.TableData;

using System;
using System.Collections.Generic;
using System.Linq;

namespace Fendezo.Framework.Core.Reports.Office
{
    public class OpenXMLTableToSpreadsheetConversionDetails
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public OpenXMLTableToSpreadsheetConversionDetails()
        {
            Columns = new List<OpenXMLTableToSpreadsheetConversionColumn>(16);
        }

        /// <summary>
        /// A null table gives an empty column list; otherwise there is one column entry for each
        /// table column, in the same order.
        /// </summary>
        public OpenXMLTableToSpreadsheetConversionDetails(TableData data)
        {
            if (data == null)
            {
                Columns = new List<OpenXMLTableToSpreadsheetConversionColumn>(16);
            }
            else
            {
                Columns = data.Columns.Select(c =>
                {
                    return new OpenXMLTableToSpreadsheetConversionColumn(c);
                }).ToList();
            }
        }
        public bool AddEmptyRowAfterHeader;
        /// <summary>
        /// Text for confersion cell with boolean true value.
        /// </summary>
        public string BooleanValueTrue = "Yes";
        public string BooleanValueFalse = "No";
        public string SheetName = "Data";
        /// <summary>
        /// Defaults to 4; how it is applied is left to the conversion code.
        /// </summary>
        public int TitleOffset = 4;
        /// <summary>
        /// Null when no header height is set.
        /// </summary>
        public int? HeaderHeight;
        public string Title;
        public List<OpenXMLTableToSpreadsheetConversionColumn> Columns;
    }

    public class OpenXMLTableToSpreadsheetConversionColumn
    {
        #region Public Fields

        public string Key = String.Empty;
        public string Caption = String.Empty;
        public SpreadsheetStyle HeaderStyle = SpreadsheetStyle.Header;
        public SpreadsheetStyle ValueStyle = SpreadsheetStyle.Cell;
        public int Width = 24;

        public OpenXMLTableToSpreadsheetConversionColumn()
        {
        }

        #endregion Public Fields
        /// <summary>
        /// Constructor with prefilled data.
        /// </summary>
        /// <param name="column"></param>
        public OpenXMLTableToSpreadsheetConversionColumn(TableDataColumn column)
        {
            if (column == null)
            {
                return;
            }
            Key = column.Key;
            Caption = column.Caption;

            // A non-blank path is put in front of the caption in parentheses; for example, path
            // Order and caption Date give "(Order) Date".
            if (!string.IsNullOrWhiteSpace(column.Path))
            {
                Caption = $"({column.Path}) " + Caption;
            }
        }
    }
}
