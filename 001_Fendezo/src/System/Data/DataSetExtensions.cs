/*
 * Hands a DataSet, the target HTML node, optional captions and CSS class names to a
 * DataSetToHtmlConverter, then calls Run. Null class names replace the converter's empty-string
 * defaults, and both count as no class.
 */
using HtmlAgilityPack;
using System.Collections.Generic;

namespace System.Data
{
	public static class DataSetExtensions
	{
		public static void FillHtmlNode(this DataSet data, HtmlNode node, Dictionary<string, string> captions=null, string tableStyleClass = null, string rowStyleClass = null, string headerCellStyleClass = null, string cellStyleClass = null)
		{
			DataSetToHtmlConverter converter = new DataSetToHtmlConverter(data, node, captions);

			converter.TableStyleClass = tableStyleClass;
			converter.RowStyleClass = rowStyleClass;
			converter.HeaderCellStyleClass = headerCellStyleClass;
			converter.CellStyleClass = cellStyleClass;
			converter.Run();
		}

	}
}
