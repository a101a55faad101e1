using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// The fields of a query template (or the fields an engine selects), found by key. Keys are
    /// compared upper-cased, as the engine looks them up.
    /// </summary>
    public class TemplateFieldsCollection : Collection<TemplateField>, ICloneable
    {
        public TemplateField this[string key]
        {
            get
            {
                if (key == null) return null;
                string upper = key.ToUpper().Trim();
                return this.FirstOrDefault(item => item.Key != null && item.Key.ToUpper().Trim() == upper);
            }
        }

        public bool Contains(string key)
        {
            return this[key] != null;
        }

        /// <summary>
        /// Moves the item to the index given.
        /// </summary>
        public void Move(int index, TemplateField item)
        {
            int oldIndex = IndexOf(item);
            if (oldIndex < 0 || oldIndex == index) return;
            RemoveAt(oldIndex);
            Insert(index, item);
        }

        public object Clone()
        {
            TemplateFieldsCollection clone = (TemplateFieldsCollection)Activator.CreateInstance(GetType());
            foreach (TemplateField item in this)
            {
                clone.Add(item);
            }
            return clone;
        }
    }

    /// <summary>
    /// A list of query items (sorts, groups, summaries, group headers) that each stand on one
    /// template field. Items are found by their key, which is the field's key.
    /// </summary>
    public abstract class TemplateFieldItemsCollection<T> : Collection<T>, ICloneable where T : TemplateFieldItem
    {
        public IEnumerable<T> OriginalList
        {
            get { return this.ToList(); }
        }

        public T this[string key]
        {
            get { return this.FirstOrDefault(item => string.Equals(item.Key, key, StringComparison.OrdinalIgnoreCase)); }
        }

        public bool Contains(string key)
        {
            return this[key] != null;
        }

        /// <summary>
        /// The items as text, for printing: each item's description, comma separated.
        /// </summary>
        public string Description
        {
            get { return string.Join(", ", this.Select(item => item.Description)); }
        }

        public void ExecuteForEachField(ExecuteForEachFieldDelegate action)
        {
            foreach (T item in this.ToList())
            {
                action(item.Field);
            }
        }

        /// <summary>
        /// A new collection of the same type holding copies of the items.
        /// </summary>
        public object Clone()
        {
            var clone = (TemplateFieldItemsCollection<T>)Activator.CreateInstance(GetType());
            foreach (T item in this)
            {
                clone.Add((T)item.Clone());
            }
            return clone;
        }
    }

    /// <summary>
    /// One item of a query list that stands on a template field.
    /// </summary>
    public abstract class TemplateFieldItem : ICloneable
    {
        protected TemplateFieldItem(TemplateField field)
        {
            Field = field;
        }

        public TemplateField Field { get; set; }

        public string Key
        {
            get { return Field?.Key; }
        }

        public virtual string Description
        {
            get { return Field?.Caption; }
        }

        public virtual object Clone()
        {
            return MemberwiseClone();
        }

        public override string ToString()
        {
            return Key;
        }
    }

    /// <summary>
    /// One field of the ORDER BY list with its direction.
    /// </summary>
    public class SortItem : TemplateFieldItem
    {
        public SortItem(TemplateField field, QuerySortType sortType = QuerySortType.Ascending) : base(field)
        {
            SortType = sortType;
        }

        public QuerySortType SortType { get; set; }

        public override string Description
        {
            get { return base.Description + (SortType == QuerySortType.Descending ? " DESC" : " ASC"); }
        }
    }

    public class TemplateSortCollection : TemplateFieldItemsCollection<SortItem>
    {
    }

    /// <summary>
    /// One field the rows are grouped by.
    /// </summary>
    public class GroupItem : TemplateFieldItem
    {
        public GroupItem(TemplateField field) : base(field)
        {
        }
    }

    public class TemplateGroupCollection : TemplateFieldItemsCollection<GroupItem>
    {
        /// <summary>
        /// The filter that selects the rows of one group: each group field equals the value the
        /// group header row holds under the field's key.
        /// </summary>
        public TemplateFilterCollection GetFilter(System.Data.DataRow header)
        {
            TemplateFilterCollection filter = new TemplateFilterCollection();
            if (header == null) return filter;
            foreach (GroupItem item in this)
            {
                object value = header.Table.Columns.Contains(item.Key) ? header[item.Key] : null;
                if (value == null || value == DBNull.Value)
                {
                    filter.Add(new FilterExpression(null, item.Field, "EMPTY", new FilterValue(null)));
                }
                else
                {
                    filter.Add(new FilterExpression(null, item.Field, "=", new FilterValue(value)));
                }
            }
            return filter;
        }
    }

    /// <summary>
    /// A field shown in the header row of each group.
    /// </summary>
    public class GroupHeaderItem : TemplateFieldItem
    {
        public GroupHeaderItem(TemplateField field) : base(field)
        {
        }
    }

    public class GroupHeadersCollection : TemplateFieldItemsCollection<GroupHeaderItem>
    {
    }

    /// <summary>
    /// A field totalled in the summary row, and how.
    /// </summary>
    public class SummaryItem : TemplateFieldItem
    {
        public SummaryItem(TemplateField field, QuerySummaryType summaryType = QuerySummaryType.Sum) : base(field)
        {
            SummaryType = summaryType;
        }

        public QuerySummaryType SummaryType { get; set; }
    }

    public class TemplateSummaryCollection : TemplateFieldItemsCollection<SummaryItem>
    {
    }

    /// <summary>
    /// The templates (joined tables) a template offers, each with its fields and a header
    /// caption.
    /// </summary>
    public class TemplateItemsCollection : Collection<QueryTemplateCore>
    {
    }

    /// <summary>
    /// The fields the quick search text is looked for in, and the text itself.
    /// </summary>
    public class QuickSearchCollection : TemplateFieldsCollection
    {
        public string SearchExpression { get; set; }

        public new object Clone()
        {
            QuickSearchCollection clone = (QuickSearchCollection)base.Clone();
            clone.SearchExpression = SearchExpression;
            return clone;
        }
    }

    /// <summary>
    /// Filters of the template that show which rows count as empty.
    /// </summary>
    public class EmptyFilterCollection : TemplateFilterCollection
    {
    }
}
