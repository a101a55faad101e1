/*
 * Blank row for a new record: Populate replaces every existing cell with one that has no column
 * and no value, aligned to the middle centre.
 */
using System.Drawing;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
	public class UiGridNewRecordRow : UiGridRow
	{
		public UiGridNewRecordRow(UiGridBaseContents contents) : base(contents)
		{
		}

		public override void Populate()
		{
			for (int i = 0; i < Cells.Count; i++)
			{
				Cells[i] = new UiGridCell(this, null, null, false);
				Cells[i].Alignment = ContentAlignment.MiddleCenter;
			}
		}
	}
}
