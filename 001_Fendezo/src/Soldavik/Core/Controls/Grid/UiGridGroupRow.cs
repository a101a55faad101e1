/*
 * Base for rows that belong to a data holder and place themselves in the grid's flat row list.
 * AddToGrid removes a hidden row, refreshes a row that is already present, or inserts a new row at
 * the position its subclass computes, falling back to a default position when that one is unknown.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
	public abstract class UiGridGroupRow : UiGridRow
	{
		private IUiGridDataHolder gridGroup;

		public IUiGridDataHolder GridGroup
		{
			get
			{
				return gridGroup;
			}
		}

		public UiGridGroupRow(UiGridBaseContents contents, IUiGridDataHolder group) : base(contents)
		{
			this.gridGroup = group;

		}

		public override void Populate()
		{
		}
		
		/// <summary>
		/// Position in the grid's row list; the code treats a negative value as not present.
		/// </summary>
		public int Index
		{
			get
			{
				return GridContents.Rows.IndexOf(this);
			}
		}

		public virtual bool ShowInGrid
		{
			get
			{
				return true;
			}
		}

		public virtual void AddToGrid()
		{
			if (!ShowInGrid)
			{
				if (Index >= 0)
				{
					GridContents.Rows.Remove(this);
				}
				return;
			}
			if (Index >= 0)
			{
				GridContents.OnRowChange(Index, this);
			}
			else
			{
				int index = GetRowIndex();

				// Fallback used when the subclass finds no anchor. When records load last, the row
				// goes before the grid-level load row, or at the end. When records load first and
				// a load-more is running, it goes just after the load row, or at the first data
				// row. In any other case it goes at the end. E.g. 8 rows with the load row at 7
				// places this row at 7.
				if (index < 0)
				{
					if (GridContents.GridDataProvider.IsLoadRecordFirst == false)
					{
						// Lo agregó al final, antes del renglón de carga
						if (GridContents.Data.Load != null && GridContents.Data.Load.Index >= 0)
						{
							index = GridContents.Data.Load.Index;
						}
						else
						{
							index = GridContents.Rows.Count;
						}
					}
					else if (GridContents.GridDataProvider.IsLoadRecordFirst && GridContents.IsLoadMoreRunning)
					{
						// Le agrega el registro en la posición 0
						if (GridContents.Data.Load != null && GridContents.Data.Load.Index >= 0)
						{
							index = GridContents.Data.Load.Index + 1;
						}
						else
						{
							index = GridContents.GetFirstDataRowIndex();
						}
					}
					else
					{
						index = GridContents.Rows.Count;
					}
				}

				// An index at or past the end appends instead of inserting.
				if (index >= GridContents.Rows.Count)
				{
					GridContents.Rows.Add(this);
				}
				else
				{
					GridContents.Rows.Insert(index, this);
				}
				

			}
		}

		protected abstract int GetRowIndex();
		
	}
}
