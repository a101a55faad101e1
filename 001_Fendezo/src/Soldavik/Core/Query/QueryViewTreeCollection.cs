using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// The fields of a template as a tree: the template's own fields, then one node for each
    /// joined template holding that template's fields. A copy made for a setting (Initialize,
    /// FromColumns) marks the fields the setting shows, sorts, groups and sums, and checks those of
    /// the list it is made for.
    /// </summary>
    public class QueryViewTreeCollection : Collection<QueryViewTreeItem>
    {
        public QueryViewTreeCollection()
        {
        }

        public QueryViewTreeCollection(QueryTemplateCore template)
        {
            Template = template;
            foreach (TemplateField field in template.Fields.Where(item => item.Parent == null || item.Parent == template))
            {
                Add(new QueryViewTreeItem(field, field.Caption));
            }
            foreach (QueryTemplateCore item in template.Items)
            {
                Add(new QueryViewTreeItem(null, item.HeaderText) { ViewNode = new QueryViewTreeCollection(item) });
            }
        }

        public QueryTemplateCore Template { get; private set; }

        public QuerySettingCore Setting { get; private set; }

        /// <summary>
        /// Fills this tree as a copy of source for the setting given; the fields of the list that
        /// filterType names are checked (for a filter, the current field).
        /// </summary>
        public void Initialize(QueryViewTreeCollection source, QueryRowType filterType, QuerySettingCore setting, TemplateField current)
        {
            Clear();
            Template = source.Template;
            Setting = setting;
            foreach (QueryViewTreeItem sourceItem in source)
            {
                QueryViewTreeItem item = new QueryViewTreeItem(sourceItem.Field, sourceItem.Caption);
                if (sourceItem.ViewNode != null)
                {
                    item.ViewNode = new QueryViewTreeCollection();
                    item.ViewNode.Initialize(sourceItem.ViewNode, filterType, setting, current);
                }
                else if (setting != null)
                {
                    string key = item.Field.Key;
                    item.IsShow = setting.Columns.Contains(key);
                    item.IsSorted = setting.Sort.Contains(key);
                    item.IsGrouped = setting.Groups.Contains(key);
                    item.IsSummary = setting.Summary.Contains(key);
                    switch (filterType)
                    {
                        case QueryRowType.Column: item.IsChecked = item.IsShow; break;
                        case QueryRowType.Sort: item.IsChecked = item.IsSorted; break;
                        case QueryRowType.Group: item.IsChecked = item.IsGrouped; break;
                        case QueryRowType.Summary: item.IsChecked = item.IsSummary; break;
                        case QueryRowType.Filter: item.IsChecked = item.Field == current; break;
                    }
                }
                Add(item);
            }
        }

        /// <summary>
        /// A copy for choosing the setting's columns: its columns are checked.
        /// </summary>
        public QueryViewTreeCollection FromColumns(QuerySettingCore setting)
        {
            QueryViewTreeCollection result = new QueryViewTreeCollection();
            result.Initialize(this, QueryRowType.Column, setting, null);
            return result;
        }

        /// <summary>
        /// The checked field items of the whole tree, in tree order.
        /// </summary>
        public IEnumerable<QueryViewTreeItem> GetCheckedItems()
        {
            foreach (QueryViewTreeItem item in this)
            {
                if (item.ViewNode != null)
                {
                    foreach (QueryViewTreeItem inner in item.ViewNode.GetCheckedItems())
                    {
                        yield return inner;
                    }
                }
                else if (item.IsChecked)
                {
                    yield return item;
                }
            }
        }
    }

    /// <summary>
    /// A node of the field tree: a field, or (with ViewNode) a joined template.
    /// </summary>
    public class QueryViewTreeItem
    {
        public QueryViewTreeItem(TemplateField field, string caption)
        {
            Field = field;
            Caption = caption;
        }

        public TemplateField Field { get; private set; }

        public string Key
        {
            get { return Field?.Key; }
        }

        public string Caption { get; set; }

        public QueryViewTreeCollection ViewNode { get; set; }

        public bool IsChecked { get; set; }

        public bool IsShow { get; set; }

        public bool IsSorted { get; set; }

        public bool IsGrouped { get; set; }

        public bool IsSummary { get; set; }
    }
}
