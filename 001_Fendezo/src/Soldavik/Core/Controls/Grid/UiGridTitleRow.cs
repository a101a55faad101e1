/*
 * A title row that, when populated, writes its Title text into the first cell and centres it.
 */
using System;
using System.Drawing;

using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
    public class UiGridTitleRow : UiGridRow
    {
        private string title;
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public UiGridTitleRow(UiGridBaseContents contents) : base(contents)
        {
        }

        public override void Populate()
        {
            // Cell 0 is replaced rather than edited. The base constructor makes one slot per grid
            // column, so this slot exists only when the grid has a column.
            this.Cells[0] = new UiGridCell(this, null, Title, false, Cells.Count, null);
            this.Cells[0].CellValue = Title;
            this.Cells[0].Alignment = ContentAlignment.MiddleCenter;
        }
    }
}
