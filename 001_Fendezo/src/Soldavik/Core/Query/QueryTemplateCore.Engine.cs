using System;
using System.Collections.ObjectModel;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// The members of a query template that work with its engine, columns and ORM result.
    /// </summary>
    public partial class QueryTemplateCore
    {
        private JoinsCollection joins;
        private QueryViewTreeCollection view;

        public QueryEngineCore CurrentEngine { get; set; }

        public QueryColumnsCollection DefaultColumns { get; private set; } = new QueryColumnsCollection();

        public QueryColumnsCollection RequiredColumns { get; private set; } = new QueryColumnsCollection();

        public Func<OrmEntityRowQueryResult> QueryResultCreator { get; set; }

        public Collection<IUiListColumn> OrmResultColumns { get; private set; } = new Collection<IUiListColumn>();

        /// <summary>
        /// The tree of the template's fields by the templates they come through.
        /// </summary>
        public QueryViewTreeCollection View
        {
            get
            {
                if (view == null)
                {
                    view = new QueryViewTreeCollection(this);
                }
                return view;
            }
        }

        /// <summary>
        /// The joins of this template in the current engine, built on first read.
        /// </summary>
        public JoinsCollection Joins
        {
            get
            {
                if (joins == null && CurrentEngine != null)
                {
                    joins = new JoinsCollection(CurrentEngine, this, JoinsSummaryMode);
                    joins.Create();
                }
                return joins;
            }
            set { joins = value; }
        }

        /// <summary>
        /// Whether this template's joins are built for the summary (count) query.
        /// </summary>
        internal bool JoinsSummaryMode { get; set; }

        /// <summary>
        /// Fills OrmResultColumns with the columns of the ORM result; none by default.
        /// </summary>
        public virtual void DefineOrmResultColumns()
        {
        }

        /// <summary>
        /// Sets the report properties of the ORM data engine the query's reports print from.
        /// </summary>
        public virtual void RefreshReportProperties(IDataEngine dataEngine)
        {
            if (dataEngine == null) return;
            if (dataEngine.ReportProperties == null)
            {
                dataEngine.ReportProperties = new OrmEntityRowReportProperties();
            }
            dataEngine.ReportProperties.ReportName = QueryId;
            dataEngine.ReportProperties.Caption = HeaderText;
        }
    }
}
