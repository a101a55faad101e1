using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// The templates a query reads from. The root collection (no parent) holds the engine's
    /// template alone; the collection of a template holds those of its joined templates that the
    /// query needs: a joined template is needed when a field the query uses comes through it.
    /// For the summary (count) query only the fields of the filters, the quick search and the
    /// summary count; otherwise also the selected, sorted and grouped fields.
    /// </summary>
    public class JoinsCollection : Collection<QueryTemplateCore>
    {
        private readonly QueryEngineCore engine;
        private readonly bool isSummary;

        public JoinsCollection(QueryEngineCore engine, bool isSummary)
            : this(engine, null, isSummary)
        {
        }

        public JoinsCollection(QueryEngineCore engine, QueryTemplateCore parent, bool isSummary)
        {
            this.engine = engine;
            this.isSummary = isSummary;
            Parent = parent;
        }

        public QueryTemplateCore Parent { get; private set; }

        public void Create()
        {
            Clear();
            if (Parent == null)
            {
                QueryTemplateCore root = engine.QueryTemplateCore;
                root.JoinsSummaryMode = isSummary;
                root.Joins = null;
                Add(root);
                return;
            }
            HashSet<QueryTemplateCore> used = GetUsedTemplates();
            foreach (QueryTemplateCore item in Parent.Items)
            {
                if (used.Contains(item))
                {
                    item.JoinsSummaryMode = isSummary;
                    item.Parent = Parent;
                    Add(item);
                }
            }
        }

        /// <summary>
        /// The templates the used fields come from, with every template they are joined through.
        /// </summary>
        private HashSet<QueryTemplateCore> GetUsedTemplates()
        {
            HashSet<QueryTemplateCore> result = new HashSet<QueryTemplateCore>();
            foreach (TemplateField field in GetUsedFields())
            {
                for (QueryTemplateCore template = field?.Parent; template != null; template = template.Parent)
                {
                    result.Add(template);
                }
            }
            return result;
        }

        private IEnumerable<TemplateField> GetUsedFields()
        {
            List<TemplateField> fields = new List<TemplateField>();
            // Building the select list also fills the quick search fields.
            TemplateFieldsCollection selects = engine.Selects;
            fields.Add(engine.KeyField);
            AddFilterFields(fields, engine.DefaultFilters);
            AddFilterFields(fields, engine.Filters);
            if (engine.CurrentSetting != null)
            {
                AddFilterFields(fields, engine.QuickFilter.NotEmptyList);
                fields.AddRange(engine.Summary.Select(item => item.Field));
            }
            if (!string.IsNullOrWhiteSpace(engine.QuickSearchText))
            {
                fields.AddRange(engine.QuickSearch);
            }
            if (!isSummary)
            {
                fields.AddRange(selects);
                fields.AddRange(engine.DefaultSort.Select(item => item.Field));
                if (engine.CurrentSetting != null)
                {
                    fields.AddRange(engine.Sort.Select(item => item.Field));
                    fields.AddRange(engine.Groups.Select(item => item.Field));
                    fields.AddRange(engine.GroupHeaders.Select(item => item.Field));
                }
            }
            return fields;
        }

        private static void AddFilterFields(List<TemplateField> fields, IEnumerable<FilterExpression> filters)
        {
            if (filters == null) return;
            foreach (FilterExpression filter in filters)
            {
                fields.Add(filter.Field);
                if (filter.FilterValue?.Value1 is TemplateField)
                {
                    fields.Add((TemplateField)filter.FilterValue.Value1);
                }
            }
        }
    }
}
