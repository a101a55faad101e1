/*
 * Maps between GridExportType values, file extensions and generator names. FromExtension parses an
 * extension into a type, and GetExtension gives the extension written for a type. GetGeneratorType
 * picks a generator name from the type and from whether PDF output and the OpenOffice converter
 * are requested.
 */
using System;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Data
{
    public static class GridExportTypeExtension
    {
        /// <summary>
        /// Accepts an extension with or without a leading dot, in any case; null, empty and unknown
        /// extensions all map to Text. For example ".Docx" loses its dot, becomes "DOCX" and gives
        /// Word.
        /// </summary>
        public static GridExportType FromExtension(string extension)
        {
            if (extension == null)
            {
                extension = "";
            }

            // A lone "." is not stripped; it matches no case and yields Text.
            if (extension.Length > 1 && extension.Substring(0, 1) == ".")
            {
                extension = extension.Substring(1).ToUpper();
            }
            extension = extension.Trim().ToUpper();

            GridExportType type = GridExportType.Text;

            switch (extension)
            {
                case "TXT":
                    type = GridExportType.Text;
                    break;
                case "DOCX":
                    type = GridExportType.Word;
                    break;
                case "DOC":
                    type = GridExportType.Word;
                    break;
                case "XLSX":
                    type = GridExportType.Excel;
                    break;
                case "XLSM":
                    type = GridExportType.ExcelMacro;
                    break;
                case "XLS":
                    type = GridExportType.Excel;
                    break;
            }

            return type;
        }

        /// <summary>
        /// Not a strict inverse of FromExtension. Word always gives docx, Excel and CustomTemplate
        /// give xlsx, and Printer, PrintPreview and any unlisted type give xps. Both pdf and xps
        /// parse back as Text.
        /// </summary>
        public static string GetExtension(this GridExportType type)
        {
            string extension = "";
            switch (type)
            {
                case GridExportType.Text:
                    extension = "txt";
                    break;
                case GridExportType.Word:
                    extension = "docx";
                    break;
                case GridExportType.Excel:
                    extension = "xlsx";
                    break;
                case GridExportType.CustomTemplate:
                    extension = "xlsx";
                    break;
                case GridExportType.ExcelMacro:
                    extension = "xlsm";
                    break;
                case GridExportType.Pdf:
                    extension = "pdf";
                    break;
                case GridExportType.Printer:
                    extension = "xps";
                    break;
                case GridExportType.PrintPreview:
                    extension = "xps";
                    break;
                default:
                    extension = "xps";
                    break;
            }
            return extension;
        }

        /// <summary>
        /// Text ignores both flags. Word, Excel and ExcelMacro give their non-PDF generator unless
        /// isPdf is set; then isOpenOfficeConverter chooses the OpenOffice variant over the
        /// Microsoft Office one. Any other type, Pdf included, returns an empty string. Example:
        /// Excel with isPdf true and isOpenOfficeConverter false gives "exceltopdfmicrosoftoffice".
        /// </summary>
        public static string GetGeneratorType(this GridExportType type, bool isPdf = false, bool isOpenOfficeConverter = false)
        {
            string generatorType = "";
            if (type == GridExportType.Text)
            {
                generatorType = "text";
            }
            else if (type == GridExportType.Word && !isPdf)
            {
                generatorType = "mswordopenxml";
            }
            else if (type == GridExportType.Word && isPdf && !isOpenOfficeConverter)
            {
                generatorType = "wordtopdfmicrosoftoffice";
            }
            else if (type == GridExportType.Word && isPdf && isOpenOfficeConverter)
            {
                generatorType = "wordtopdfopenoffice";
            }
            else if (((type == GridExportType.Excel) || (type == GridExportType.ExcelMacro)) && !isPdf)
            {
                generatorType = "msexcelopenxml";
            }
            else if (((type == GridExportType.Excel) || (type == GridExportType.ExcelMacro)) && isPdf && !isOpenOfficeConverter)
            {
                generatorType = "exceltopdfmicrosoftoffice";
            }
            else if (((type == GridExportType.Excel) || (type == GridExportType.ExcelMacro)) && isPdf && isOpenOfficeConverter)
            {
                generatorType = "exceltopdfopenoffice";
            }
            return generatorType;
        }
    }
}
