/*
 * Holds, in data source order, the report templates for one entity or collection property,
 * wrapping each added data item in a template through ToTemplate. A cursor, CurrentIndex, picks
 * the template that stands for the property. When the cursor falls outside the items, a lazily
 * built empty template takes its place. The data is read all at once: AddDataSource or
 * TryInitialize marks the list as loaded, and LoadNext has nothing further to fetch. The remaining
 * members give list-style access to the templates.
 */
using Fendezo.Framework.Core.Reports.Office;
using Fendezo.Soldavik.Core.Orm;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Fendezo.Framework.Core.Reports
{
    /// <summary>
    /// The nested templates of one entity or collection property, in data source order. Its
    /// current item stands for the property when a tag path goes on through it; with no items the
    /// current item is an empty template over a blank entity.
    /// </summary>
    public class ReportTemplatesList<T> : IReportTemplatesList where T : class
    {
        private readonly List<ReportTemplate> items = new List<ReportTemplate>();
        /// <summary>
        /// Built on the first read of EmptyTemplate and reused after that, so every out-of-range
        /// read of Current returns the same instance.
        /// </summary>
        private ReportTemplate emptyTemplate;

        public ReportTemplatesList(ReportTemplate parent, string name)
        {
            Parent = parent;
            Name = name;
            IsPrintable = true;
        }

        public ReportTemplate Parent { get; private set; }
        public string Name { get; private set; }
        public bool IsShortDate { get; set; }
        public int DecimalDigits { get; set; }
        public bool IsPrintable { get; set; }
        public bool EmptyWhenZero { get; set; }
        public bool StripZero { get; set; }

        public IComparable ComparableValue
        {
            // The list compares and exports by its item count, so three items compare as 3 and
            // export as "3".
            get { return Count; }
        }

        public bool IsNumericType
        {
            get { return false; }
        }

        public string ExcelValue
        {
            get { return Count.ToString(); }
        }

        public ReportTemplate Current
        {
            // Outside 0..Count-1, for example on an empty list or after MoveNext passes the last
            // item, this returns the empty template, so tag lookups still have a template to read.
            get { return CurrentIndex >= 0 && CurrentIndex < items.Count ? items[CurrentIndex] : EmptyTemplate; }
        }

        public int CurrentIndex { get; set; }

        public bool IsEndOfList
        {
            // On an empty list this is already true at index 0.
            get { return CurrentIndex >= items.Count; }
        }

        public ReportTemplate EmptyTemplate
        {
            get
            {
                if (emptyTemplate == null)
                {
                    // A typed template over no data, named and parented like the real items.
                    emptyTemplate = new ReportTemplate<T>(null, Name, Parent);
                }
                return emptyTemplate;
            }
        }

        public int Total
        {
            get { return items.Count; }
        }

        public bool IsDataLoaded { get; private set; }

        /// <summary>
        /// The whole data source is read at once, so there is never a further page.
        /// </summary>
        public bool IsAllDataLoaded
        {
            get { return true; }
        }

        public void LoadNext()
        {
        }

        public void MoveNext()
        {
            // The cursor stops at Count, one past the last item, so IsEndOfList becomes true and
            // stays true. With two items the index goes 0, 1, 2 and then stays at 2.
            if (CurrentIndex < items.Count)
            {
                CurrentIndex++;
            }
        }

        public void MovePrev()
        {
            // Never goes below 0, the first item.
            if (CurrentIndex > 0)
            {
                CurrentIndex--;
            }
        }

        public void Reset()
        {
            // Only moves the cursor back to the start; the items are kept.
            CurrentIndex = 0;
        }

        public void AddRange(IEnumerable list)
        {
            // A null source adds nothing; AddDataSource still marks the list as loaded.
            if (list == null)
            {
                return;
            }
            foreach (var item in list)
            {
                Add(item);
            }
        }

        public void AddDataSource(OrmEntityRowCore dataSource)
        {
            // A null entity leaves the list empty but loaded, so Current gives the empty template.
            if (dataSource != null)
            {
                Add(dataSource);
            }
            IsDataLoaded = true;
        }

        public void AddDataSource(IEnumerable dataSource)
        {
            AddRange(dataSource);
            IsDataLoaded = true;
        }

        public string GetValueFromString(string memberName)
        {
            // Convert.ToString turns a null value into an empty string.
            return Convert.ToString(Current.GetValueFromString(memberName, false, null));
        }

        public object GetValueFromTagExpression(TemplateOracle.TagExpression expression)
        {
            return Current.GetValueFromString(expression.Query, false, expression);
        }

        /// <summary>
        /// Takes the list only when every item is an entity; each item's template is the one func
        /// returns for it and this list's parent.
        /// </summary>
        public bool TryInitialize(IEnumerable list, Func<OrmEntityRowCore, ReportTemplate, ReportTemplate> func)
        {
            if (list == null || func == null)
            {
                return false;
            }
            // Items are gathered into a separate list first, so a non-entity item found midway
            // returns false and leaves the current items untouched.
            var templates = new List<ReportTemplate>();
            foreach (var item in list)
            {
                var entity = item as OrmEntityRowCore;
                if (entity == null)
                {
                    return false;
                }
                templates.Add(func(entity, Parent));
            }
            // On success the new templates replace all existing items, and the cursor goes back to
            // the first one.
            items.Clear();
            items.AddRange(templates);
            CurrentIndex = 0;
            IsDataLoaded = true;
            return true;
        }

        private ReportTemplate ToTemplate(object value)
        {
            // An item that is already a template is kept as it is. A T is wrapped in a typed
            // template, and any other value in an untyped one.
            if (value is ReportTemplate template)
            {
                return template;
            }
            if (value is T data)
            {
                return new ReportTemplate<T>(data, Name, Parent);
            }
            return new ReportTemplate(value, Name, Parent);
        }

        public int Add(object value)
        {
            items.Add(ToTemplate(value));
            // Returns the index of the new item, which is the last one.
            return items.Count - 1;
        }

        public void Clear()
        {
            items.Clear();
            // The cursor goes back to the start along with the items.
            CurrentIndex = 0;
        }

        public bool Contains(object value)
        {
            // Only template instances can match. Add(entity) stores a new template, so a later
            // Contains(entity) is false; IndexOf and Remove behave the same way.
            return value is ReportTemplate template && items.Contains(template);
        }

        public int IndexOf(object value)
        {
            return value is ReportTemplate template ? items.IndexOf(template) : -1;
        }

        public void Insert(int index, object value)
        {
            // CurrentIndex is not adjusted, so inserting at or before the cursor moves Current to
            // a different item.
            items.Insert(index, ToTemplate(value));
        }

        public void Remove(object value)
        {
            if (value is ReportTemplate template)
            {
                items.Remove(template);
            }
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public object this[int index]
        {
            get { return items[index]; }
            // A value set here is wrapped like an added one.
            set { items[index] = ToTemplate(value); }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool IsFixedSize
        {
            get { return false; }
        }

        public int Count
        {
            get { return items.Count; }
        }

        public object SyncRoot
        {
            get { return ((ICollection)items).SyncRoot; }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public void CopyTo(Array array, int index)
        {
            ((ICollection)items).CopyTo(array, index);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
