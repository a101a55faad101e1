namespace Fendezo.Framework.Core.Reports.Office
{
    /// <summary>
    /// Defines the styles used for spreadsheets.
    /// </summary>
    public enum SpreadsheetStyle
    {
        /// <summary>
        /// The default style.
        /// </summary>
        Default,

        /// <summary>
        /// The style of the spreadsheet title (larger, bold).
        /// </summary>
        Title,

        /// <summary>
        /// The style used for headers, that is, the first cell in a spreadsheet row (left aligned bold).
        /// </summary>
        Header,
        /// <summary>
        /// The style used for headers, that is, the first cell in a spreadsheet row (center aligned bold).
        /// </summary>
        HeaderCenter,
        /// <summary>
        /// The style used for headers, that is, the first cell in a spreadsheet row (right aligned bold).
        /// </summary>
        HeaderRight,
        /// <summary>
        /// The style used for headers, that is, the first cell in a spreadsheet row (left aligned bold with right border).
        /// </summary>
        HeaderWithRightBorder,
        /// <summary>
        /// The style used for headers, that is, the first cell in a spreadsheet row (center aligned bold with right border).
        /// </summary>
        HeaderCenterWithRightBorder,
        /// <summary>
        /// The style used for headers, that is, the first cell in a spreadsheet row (right aligned bold with right border).
        /// </summary>
        HeaderRightWithRightBorder,


        /// <summary>
        /// The style used for cells (left aligned).
        /// </summary>
        Cell,
        /// <summary>
        /// The style used for centered cells.
        /// </summary>
        CellCenter,
        /// <summary>
        /// The style used for right aligned cells.
        /// </summary>
        CellRight,
        /// <summary>
        /// The style used for cells (left aligned with right border).
        /// </summary>
        CellWithRightBorder,
        /// <summary>
        /// The style used for centered cells with right border.
        /// </summary>
        CellCenterWithRightBorder,
        /// <summary>
        /// The style used for right aligned cells with right border.
        /// </summary>
        CellRightWithRightBorder
    };
}
