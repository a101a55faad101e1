/*
 * Holds one group of a grouped grid: its source data, its data rows, and its header, load-more and
 * footer rows. Populate builds these rows through the provider. LoadMore hands the group back to
 * the provider, which reads GroupData as the group's query result. Rows exists from the
 * constructor, while header, load and footer exist only after Populate or
 * PopulateWithoutSeparators.
 */
namespace Fendezo.Soldavik.Core.Controls.Grid
{
	public class UiGridGroup: IUiGridDataHolder
	{
		private UiGridBaseContents gridContents;
		private object groupData;

		private bool isLoadRecordFirst;
		
		private IUiGridDataProvider provider;

		private UiGridGroupFooterRow footer;
		private UiGridGroupHeaderRow header;
		private UiGridLoadMoreRow load;
		private UiGridDataRowsCollection rows;

		public bool IsLoadRecordFirst
		{
			get
			{
				return isLoadRecordFirst;
			}

			set
			{
				isLoadRecordFirst = value;
			}
		}

		public object GroupData
		{
			get
			{
				return groupData;
			}
		}
		public IUiGridDataProvider Provider
		{
			get
			{
				return provider;
			}
		}

		/// <summary>
		/// Set from the group result after a load-more; the group's load row reads it to decide
		/// whether it is shown.
		/// </summary>
		public bool ShowLoadRow { get; set; }

		public UiGridGroup(UiGridBaseContents gridContents, IUiGridDataProvider provider, object groupData)
		{
			this.gridContents = gridContents;
			this.rows = new UiGridDataRowsCollection(gridContents, this);
			this.provider = provider;
			this.groupData = groupData;
		}
		public UiGridGroupFooterRow Footer
		{
			get
			{
				return footer;
			}

			set
			{
				footer = value;
			}
		}

		public UiGridGroupHeaderRow Header
		{
			get
			{
				return header;
			}

			set
			{
				header = value;
			}
		}

		public UiGridLoadMoreRow Load
		{
			get
			{
				return load;
			}

			set
			{
				load = value;
			}
		}
		public UiGridDataRowsCollection Rows
		{
			get
			{
				return rows;
			}
		}
		
		public void Populate()
		{
			header = new UiGridGroupHeaderRow(gridContents, this);
			header.Populate();

			load = new UiGridGroupLoadMoreRow(gridContents, this);
			load.Populate();
			footer = new UiGridGroupFooterRow(gridContents, this);
			footer.Populate();
			provider.PopulateGroupRows(this, groupData);
			
			// El load se debe poblar luego de los rows
			load.Populate();
		}

        /// <summary>
        /// Same as Populate but with no header row, and the load row is filled only once, before
        /// the group rows.
        /// </summary>
        public void PopulateWithoutSeparators()
        {
            load = new UiGridGroupLoadMoreRow(gridContents, this);
            load.Populate();
            footer = new UiGridGroupFooterRow(gridContents, this);
            footer.Populate();
            provider.PopulateGroupRows(this, groupData);
        }

        public void LoadMore()
		{
			provider.LoadMoreRows(this);
		}

		
	}
}
