using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Fendezo.Soldavik.Core.Orm;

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
                Add(new QueryViewTreeItem(item, new QueryViewTreeCollection(item)));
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
                QueryViewTreeItem item;
                if (sourceItem.ViewNode != null)
                {
                    QueryViewTreeCollection viewNode = new QueryViewTreeCollection();
                    viewNode.Initialize(sourceItem.ViewNode, filterType, setting, current);
                    item = new QueryViewTreeItem(sourceItem.ViewNode.Template, viewNode);
                }
                else
                {
                    item = new QueryViewTreeItem(sourceItem.Field, sourceItem.Caption);
                }
                if (item.Field != null && setting != null)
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
    /// A node of the field tree: a field, or (with ViewNode) a joined template whose fields are its
    /// child nodes. Only field nodes can be checked.
    /// </summary>
    public class QueryViewTreeItem : OrmEntityRowCore, IQueryViewTreeCollectionItem
    {
        private readonly string templateKey;

        public QueryViewTreeItem(TemplateField field, string caption)
        {
            Field = field;
            Caption = caption;
        }

        public QueryViewTreeItem(QueryTemplateCore template, QueryViewTreeCollection viewNode)
            : this(null, template.HeaderText)
        {
            templateKey = "TEMPLATE" + template.Prefix;
            ViewNode = viewNode;
        }

        public TemplateField Field { get; private set; }

        public string Key
        {
            get { return Field != null ? Field.Key : templateKey; }
        }

        public string Caption { get; set; }

        public QueryViewTreeCollection ViewNode { get; set; }

        public bool IsChecked { get; set; }

        public bool IsExpanded { get; set; }

        public bool IsShow { get; set; }

        public bool IsSorted { get; set; }

        public bool IsGrouped { get; set; }

        public bool IsSummary { get; set; }

        public IEnumerable<ITreeNode> TreeNodes
        {
            get { return ViewNode != null ? ViewNode.Cast<ITreeNode>() : Enumerable.Empty<ITreeNode>(); }
        }

        public bool HasChildNodes
        {
            get { return ViewNode != null && ViewNode.Count > 0; }
        }

        public TreeNodesCollection GetChildNodes()
        {
            TreeNodesCollection result = new TreeNodesCollection(this);
            foreach (ITreeNode item in TreeNodes)
            {
                result.Add(item);
            }
            return result;
        }

        public void ExecuteForEachNode(NodeAction action)
        {
            action?.Invoke(this);
            foreach (ITreeNode item in TreeNodes)
            {
                item.ExecuteForEachNode(action);
            }
        }

        public bool IsSelectable
        {
            get { return Field != null; }
        }

        public bool CanCheck
        {
            get { return Field != null && (CanCheckAction == null || CanCheckAction(this)); }
        }

        public Func<object, bool> CanCheckAction { get; set; }

        public override string ToString()
        {
            return Caption;
        }
    }
}
