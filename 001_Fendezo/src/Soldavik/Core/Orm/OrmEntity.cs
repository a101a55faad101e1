/*
 * Wraps Collection<TRow> so that each insert, replace, remove and clear raises its own event after
 * the base list has changed. Load and FillFrom first clear the list (raising ListCleared), then
 * refill it and raise ListUpdated. Load reads rows through ObjectHandler from the environment's
 * Database into this same list. GetFilteredData and the record factories share EnvironmentCore
 * with the rows they make.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using Fendezo.Framework.Core.AppInterface;
using Fendezo.Framework.Core.Application;

namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// A list of records of one type that raises an event for each addition, change, removal and
    /// clearing, and loads and filters its records.
    /// </summary>
    public class OrmEntity<TRow> : Collection<TRow>, IOrmDataRowCollection<TRow>, ITemporaryItemHolder
        where TRow : IOrmDataRow, new()
    {
        /// <summary>
        /// Uses the application-wide environment, whose Database Load reads from.
        /// </summary>
        public OrmEntity()
            : this(FendezoApplication.EnvironmentCore)
        {
        }

        public OrmEntity(ApplicationEnvironmentCore environment)
        {
            EnvironmentCore = environment;
        }

        public ApplicationEnvironmentCore EnvironmentCore { get; set; }

        public event ListPopulateDelegate ListUpdated;
        public event ItemEditDelegate ItemAdded;
        public event ItemEditDelegate ItemChanged;
        public event ItemEditDelegate ItemRemoved;
        public event ListPopulateDelegate ListCleared;

        protected override void InsertItem(int index, TRow item)
        {
            base.InsertItem(index, item);
            ItemAdded?.Invoke(index, item);
        }

        protected override void SetItem(int index, TRow item)
        {
            base.SetItem(index, item);
            ItemChanged?.Invoke(index, item);
        }

        protected override void RemoveItem(int index)
        {
            // The row is read before removal so that handlers get the removed row along with its
            // former index.
            TRow item = this[index];
            base.RemoveItem(index);
            ItemRemoved?.Invoke(index, item);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            ListCleared?.Invoke();
        }

        /// <summary>
        /// Replaces the list's records with those the query selects (all when it is null).
        /// </summary>
        public virtual void Load(Expression query)
        {
            ClearItems();
            new ObjectHandler(EnvironmentCore.Database).Select(typeof(TRow), query, this);
            ListUpdated?.Invoke();
        }

        public void Move(int index, object item)
        {
            // Remove raises ItemRemoved and Insert raises ItemAdded, and index applies to the list
            // after removal: [a,b,c] with Move(2, a) gives [b,c,a]. A row that is not in the list
            // is still inserted.
            Remove((TRow)item);
            Insert(index, (TRow)item);
        }

        public void FillFrom(IOrmActionCollection source)
        {
            Clear();
            foreach (object item in source)
            {
                // Items of any other type are skipped without error.
                if (item is TRow row)
                {
                    Add(row);
                }
            }
            ListUpdated?.Invoke();
        }

        public IOrmActionCollection GetFilteredData(OrmDataFilter filter)
        {
            // The result holds the same row instances, and has its own events and no subscribers.
            OrmEntity<TRow> result = new OrmEntity<TRow>(EnvironmentCore);
            foreach (TRow item in this)
            {
                if (filter == null || filter.IsMatch(item))
                {
                    result.Add(item);
                }
            }
            return result;
        }

        public object CreateAndAddNewRecord()
        {
            TRow row = new TRow();
            row.EnvironmentCore = EnvironmentCore;
            Add(row);
            return row;
        }

        public object TemporaryItem
        {
            get
            {
                // Each read makes a new row that is not added to this list.
                TRow row = new TRow();
                row.EnvironmentCore = EnvironmentCore;
                if (row is IEditableListItem editable)
                {
                    editable.IsTemporary = true;
                }
                return row;
            }
        }

        public string GetSpecifiedPath()
        {
            return "";
        }
    }
}
