using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Query.Manager;
using Fendezo.Soldavik.Core.Reports.QueryReport;

namespace Fendezo.Soldavik.Core.Reports.QueryReport
{
    /// <summary>
    /// A query report: a named set of queries (each a query of the manager with a setting and the
    /// filters the user fills in when running it), an optional date interval for all of them and
    /// the file the result is written to. It is kept as XML.
    /// </summary>
    public class QueryReportEngineCore : OrmEntityRowCore
    {
        public QueryReportEngineCore()
        {
            QueryData = new QueryReportQueryCollection(this);
        }

        public event Action<QueryReportQuery> QueryChanged;

        public string Name { get; set; }

        public string Description { get; set; }

        public bool UseReportDateInterval { get; set; }

        public bool MustValidateDateInterval { get; set; }

        public DateTime? DateFrom { get; set; }

        public DateTime? DateTo { get; set; }

        public string OutputFileName { get; set; }

        public bool OpenCreatedFile { get; set; }

        public GridExportType OutputType { get; set; }

        public QueryReportQueryCollection QueryData { get; private set; }

        /// <summary>
        /// Some query has no query chosen yet.
        /// </summary>
        [XmlIgnore]
        public bool HasUndefinedSetting
        {
            get { return QueryData.Any(item => string.IsNullOrWhiteSpace(item.QueryName)); }
        }

        /// <summary>
        /// The user fills something in when the report runs: a filter of a query or the date
        /// interval.
        /// </summary>
        [XmlIgnore]
        public bool HasUserFilters
        {
            get { return UseReportDateInterval || QueryData.Any(item => item.UserFilter.Count > 0); }
        }

        /// <summary>
        /// A report starts with one query.
        /// </summary>
        public void Initialize()
        {
            if (QueryData.Count == 0)
            {
                QueryData.Add(new QueryReportQuery());
            }
        }

        internal void OnQueryChanged(QueryReportQuery item)
        {
            QueryChanged?.Invoke(item);
        }

        /// <summary>
        /// Reads a report written by Serialize.
        /// </summary>
        public QueryReportEngineCore Deserialize(TextReader reader)
        {
            QueryReportEngineCore engine = (QueryReportEngineCore)new XmlSerializer(GetType()).Deserialize(reader);
            engine.EnvironmentCore = EnvironmentCore;
            engine.Initialize();
            return engine;
        }
    }

    /// <summary>
    /// The queries of a report; each query added or removed is linked to the report and told of.
    /// </summary>
    public class QueryReportQueryCollection : Collection<QueryReportQuery>
    {
        private readonly QueryReportEngineCore engine;

        public QueryReportQueryCollection(QueryReportEngineCore engine)
        {
            this.engine = engine;
        }

        protected override void InsertItem(int index, QueryReportQuery item)
        {
            item.ReportEngine = engine;
            base.InsertItem(index, item);
            engine.OnQueryChanged(item);
        }

        protected override void RemoveItem(int index)
        {
            QueryReportQuery item = this[index];
            base.RemoveItem(index);
            engine.OnQueryChanged(item);
        }
    }
}

namespace Fendezo.Soldavik.Core.Query.Manager
{
    /// <summary>
    /// One query of a query report: the query by its name, the title it is shown under, the
    /// setting it runs with and the quick filters the user fills in when the report runs.
    /// </summary>
    public class QueryReportQuery : OrmEntityRowCore
    {
        private string queryName;

        public QueryReportQuery()
        {
            UserFilter = new QuickFilterCollection();
        }

        [XmlIgnore]
        public QueryReportEngineCore ReportEngine { get; set; }

        public string QueryName
        {
            get { return queryName; }
            set
            {
                queryName = value;
                ReportEngine?.OnQueryChanged(this);
            }
        }

        public string QueryTitle { get; set; }

        public string SettingGuid { get; set; }

        [XmlIgnore]
        public QuickFilterCollection UserFilter { get; private set; }
    }
}
