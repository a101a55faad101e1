namespace Fendezo.Framework.Core.Reports.Office
{
    /// <summary>
    /// Defines the various document types that are supported.
    /// </summary>
    public enum DocumentType
    {
        /// <summary>Microsoft Word document type</summary>
        Word,
        /// <summary>Microsoft Excel document type</summary>
        Excel,
        /// <summary>Microsoft Word to PDF</summary>
        WordToPDFMSOffice,
        /// <summary>Microsoft Excel to PDF</summary>
        ExcelToPDFMSOffice,
        /// <summary>Plain text document type</summary>
        Text
    }
}
