/*
 * Builds an HTML table from the first DataTable of a DataSet and appends it as the last child of a
 * target node. The captions dictionary drives the layout: each key is a column name read from
 * every row, and each value is its header text. When the dictionary is empty, RunAction fills it
 * with every column name mapped to itself. RunAction builds one header row and then one row per
 * data row. It attaches the table only after all rows are built.
 */
using Fendezo.Soldavik;
using Fendezo.Soldavik.Core.Application;
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Linq;

namespace System.Data
{
	public class DataSetToHtmlConverter : SimpleDataTaskRunner
	{
		private DataSet data;
		private HtmlNode node;
		Dictionary<string, string> captions;
		private DataTable table;

		private HtmlNode tableNode;
		public string TitleStyleClass { get; set; }
		public string HeaderCellStyleClass { get; set; }
		public string CellStyleClass { get; set; }
		public string RowStyleClass { get; set; }
		public string TableStyleClass { get; set; }

		public DataSetToHtmlConverter(DataSet data, HtmlNode node, Dictionary<string, string> captions = null) : base(FendezoApplication.EnvironmentCore, true, null)
		{
			this.data = data;
			this.node = node;
			table = data.Tables[0];

			if (captions == null)
			{
				this.captions = new Dictionary<string, string>();
			}
			else
			{
				// The caller's dictionary is used as is. If it is empty, FillCaptions adds to it,
				// so the caller sees the filled entries.
				this.captions = captions;
			}

			TitleStyleClass = "";
			TableStyleClass = "";
			HeaderCellStyleClass = "";
			CellStyleClass = "";
			RowStyleClass = "";
		}

		protected override void RunAction()
		{
			if (captions.Count == 0)
			{
				FillCaptions();
			}

			tableNode = node.OwnerDocument.CreateElement("table");
			SetClass(tableNode, TableStyleClass);
			FillHeader();

			foreach (DataRow row in data.Tables[0].Rows)
			{
				FillRow(row);
			}

			node.ChildNodes.Append(tableNode);
		}

		private void SetClass(HtmlNode currentNode, string styleClass)
		{
			// Null and empty class names both add no class attribute.
			if (!String.IsNullOrEmpty(styleClass))
			{
				currentNode.Attributes.Add("class", styleClass);
			}
		}

		private void FillRow(DataRow row)
		{
			HtmlNode tr = tableNode.OwnerDocument.CreateElement("tr");
			tableNode.ChildNodes.Append(tr);
			SetClass(tr, RowStyleClass);

			foreach (KeyValuePair<string, string> pair in captions)
			{
				HtmlNode node = tableNode.OwnerDocument.CreateElement("td");
				SetClass(node, CellStyleClass);
				// A caption key that is not a column name throws ArgumentException here.
				object value = row[pair.Key];
				string cellContent = "";

				// Null and DBNull both produce an empty cell.
				if (value == null || value == DBNull.Value)
				{
					cellContent = "";

				}
				else
				{
					cellContent = value.ToString().Trim();
				}

				// Cell text is HTML-encoded, while header captions at FillHeader are inserted as
				// raw HTML.
				node.InnerHtml = HtmlDocument.HtmlEncode(cellContent);
				tr.ChildNodes.Append(node);
			}
		}

		private void FillHeader()
		{
		
			HtmlNode tr = tableNode.OwnerDocument.CreateElement("tr");
			// The header row itself gets the header cell class, as does each th cell.
			SetClass(tr, HeaderCellStyleClass);
			tableNode.ChildNodes.Append(tr);

			foreach (KeyValuePair<string, string> pair in captions)
			{
				HtmlNode node = tableNode.OwnerDocument.CreateElement("th");
				SetClass(node, HeaderCellStyleClass);
				node.InnerHtml = pair.Value;
				tr.ChildNodes.Append(node);
			}

			
		}

		private void FillCaptions()
		{
			if(data.Tables.Count == 0)
			{
				throw new ArgumentOutOfRangeException("Table not found in current data set.");
			}

			foreach (DataColumn column in data.Tables[0].Columns)
			{
				captions.Add(column.ColumnName, column.ColumnName);
			}
		}
	}
}
