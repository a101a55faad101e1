using System;
using System.Collections.Generic;
using System.Linq;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// Metadata of one query: the module command factory lists the templates of a module, the
    /// query manager caches them and a query engine runs one.
    /// A template names its table (FromExpression, with &lt;&lt;BG&gt;&gt; for its prefix), its
    /// fields and the templates joined to it (Items). A joined template carries its JoinExpression,
    /// where &lt;&lt;BG&gt;&gt; stands for its own prefix and &lt;&lt;BC&gt;&gt; for its parent's.
    /// Initialize numbers the joined templates and brings their fields into the root's Fields,
    /// each under its key followed by the prefix (ID of the second template is ID2).
    /// </summary>
    public partial class QueryTemplateCore
    {
        private bool isInitialized;

        public QueryTemplateCore()
        {
            Fields = new TemplateFieldsCollection();
            Selects = new TemplateFieldsCollection();
            Items = new TemplateItemsCollection();
            Groups = new TemplateGroupCollection();
            Sort = new TemplateSortCollection();
            Summary = new TemplateSummaryCollection();
            QuickSearch = new QuickSearchCollection();
            EmptyFilter = new EmptyFilterCollection();
            CellFormatter = new CellFormatter();
            Settings = new List<QuerySettingCore>();
            Prefix = "";
            CanSave = true;
            JoinType = QueryJoinType.Left;
        }

        public string QueryId { get; set; }

        public string HeaderText { get; set; }

        public string InfoText { get; set; }

        /// <summary>
        /// The key of the field that identifies a row.
        /// </summary>
        public string KeyField { get; set; }

        /// <summary>
        /// The key of the field looked up by a search; blank means the key field.
        /// </summary>
        public string SearchKeyField { get; set; }

        /// <summary>
        /// A GROUP BY expression every query of the template is written with.
        /// </summary>
        public string GroupExpression { get; set; }

        public string FromExpression { get; set; }

        public string JoinExpression { get; set; }

        public QueryJoinType JoinType { get; set; }

        public string Prefix { get; set; }

        /// <summary>
        /// The template this one is joined to; null for the root.
        /// </summary>
        public QueryTemplateCore Parent { get; set; }

        public string Key
        {
            get { return Prefix; }
        }

        public TemplateFieldsCollection Fields { get; private set; }

        /// <summary>
        /// Fields every query of the template selects.
        /// </summary>
        public TemplateFieldsCollection Selects { get; private set; }

        /// <summary>
        /// The templates joined to this one.
        /// </summary>
        public TemplateItemsCollection Items { get; private set; }

        public TemplateGroupCollection Groups { get; private set; }

        public TemplateSortCollection Sort { get; private set; }

        public TemplateSummaryCollection Summary { get; private set; }

        public QuickSearchCollection QuickSearch { get; private set; }

        public EmptyFilterCollection EmptyFilter { get; private set; }

        public CellFormatter CellFormatter { get; private set; }

        /// <summary>
        /// The system settings the template brings.
        /// </summary>
        public List<QuerySettingCore> Settings { get; private set; }

        public bool CanSave { get; set; }

        public bool ShowOrmResultColumns { get; set; }

        /// <summary>
        /// Numbers the joined templates and takes their fields in; runs once.
        /// </summary>
        public virtual void Initialize()
        {
            if (isInitialized) return;
            isInitialized = true;
            int number = 1;
            foreach (TemplateField field in Fields)
            {
                field.Parent = this;
                field.Prefix = Prefix;
            }
            foreach (QueryTemplateCore item in GetAllJoined(this))
            {
                number++;
                if (string.IsNullOrEmpty(item.Prefix))
                {
                    item.Prefix = number.ToString();
                }
                foreach (TemplateField field in item.Fields)
                {
                    field.Parent = item;
                    field.Prefix = item.Prefix;
                    field.Key = field.Key + item.Prefix;
                    Fields.Add(field);
                }
            }
        }

        private static IEnumerable<QueryTemplateCore> GetAllJoined(QueryTemplateCore template)
        {
            foreach (QueryTemplateCore item in template.Items)
            {
                item.Parent = template;
                yield return item;
                foreach (QueryTemplateCore inner in GetAllJoined(item))
                {
                    yield return inner;
                }
            }
        }

        /// <summary>
        /// The filters every query of the template is limited by.
        /// </summary>
        public virtual IEnumerable<FilterExpression> GetDefaultFilters()
        {
            return Enumerable.Empty<FilterExpression>();
        }

        public override string ToString()
        {
            return QueryId ?? HeaderText ?? GetType().Name;
        }
    }
}
