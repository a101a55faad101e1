using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Controls.Grid;
using Fendezo.Soldavik.Core.Query;
using Fendezo.Soldavik.Core.Query.Manager;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Fendezo.Soldavik.Core.Reports.QueryReport
{
	/// <summary>
	/// The queries of a report as a list whose rows are edit containers: each query is shown by a
	/// QueryReportQueryUiModelDescriptor. A query added to or removed from the report is shown or
	/// taken away at once.
	/// </summary>
	public class QueryReportQueryOrmListDescriptor : UiModelBaseListDescriptor
	{
		private readonly QueryReportEngineCore engine;
		private readonly Dictionary<QueryReportQuery, QueryReportQueryUiModelDescriptor> rowDescriptors = new Dictionary<QueryReportQuery, QueryReportQueryUiModelDescriptor>();
		private List<QueryReportQuery> shownQueries = new List<QueryReportQuery>();

		public QueryReportQueryOrmListDescriptor(QueryReportEngineCore engine)
		{
			this.engine = engine;
		}

		/// <summary>
		/// The list grows with its rows instead of scrolling.
		/// </summary>
		public bool AutoHeight
		{
			get { return this.GridContents.AutoHeight; }
			set { this.GridContents.AutoHeight = value; }
		}

		public override void Initialize(Factory factory)
		{
			base.Initialize(factory);

			// QueryChanged also tells of a query picked in a row; the list is loaded again only
			// when the report's queries are others than those shown.
			this.engine.QueryChanged += (QueryReportQuery item) =>
			{
				if (this.Control != null && !this.shownQueries.SequenceEqual(this.engine.QueryData))
				{
					this.PerformListDataLoad();
				}
			};
		}

		public override IEnumerable GetData()
		{
			this.shownQueries = this.engine.QueryData.ToList();
			foreach (QueryReportQuery removed in this.rowDescriptors.Keys.Except(this.shownQueries).ToList())
			{
				this.rowDescriptors[removed].Dispose();
				this.rowDescriptors.Remove(removed);
			}
			return this.shownQueries;
		}

		public override IUiControl GetControl()
		{
			IUiList list = (IUiList)base.GetControl();
			list.GetItemEditContainerDelegate = this.GetRowControl;
			this.PerformListDataLoad();
			return list;
		}

		/// <summary>
		/// The shared date range of the report was switched on or off: every row is shown again.
		/// </summary>
		public void PerformUseReportDatePropertyChanged()
		{
			foreach (QueryReportQueryUiModelDescriptor descriptor in this.rowDescriptors.Values)
			{
				descriptor.RefreshData();
			}
		}

		/// <summary>
		/// The edit container of a row; a query keeps its container while it stays in the report.
		/// </summary>
		private IUiControl GetRowControl(UiGridDataRow row)
		{
			QueryReportQuery query = (QueryReportQuery)row.Data;
			QueryReportQueryUiModelDescriptor descriptor;
			if (!this.rowDescriptors.TryGetValue(query, out descriptor))
			{
				descriptor = new QueryReportQueryUiModelDescriptor(new QueryReportQueryUiModelController(this.Factory, query));
				descriptor.Initialize(this.Factory);
				this.rowDescriptors.Add(query, descriptor);
			}
			return descriptor.Control ?? descriptor.GetControl();
		}
	}
}
