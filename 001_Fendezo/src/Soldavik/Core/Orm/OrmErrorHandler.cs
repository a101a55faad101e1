/*
 * Collects ORM error items in an observable collection and builds one combined error message from
 * them. Adding, removing and clearing go through the Collection<T> overrides, which raise the
 * ItemAdded, ItemChanged, ItemRemoved and ListCleared events after the base operation. HasErrors
 * and Message read the current items, and GetItem finds the error recorded for a given row and
 * property. FillFrom replaces the contents with clones from another collection. GetFilteredData,
 * CreateAndAddNewRecord and GetSpecifiedPath return this, null and an empty string whatever their
 * input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Fendezo.Framework.Core.AppInterface;
using System.Collections.ObjectModel;
using Fendezo.Framework.Core;



namespace Fendezo.Soldavik.Core.Orm
{
    public class OrmErrorHandler : Collection<OrmErrorHandlerItem>, IOrmDataRowCollection<OrmErrorHandlerItem>, ITemporaryItemHolder, IOrmActionCollection
    {
        private OrmErrorHandlerItem temporaryItem;

        public bool IsExecuting { get; set; }
        private string message = "Execution error. See errors list.";


        public OrmErrorHandler()
        {
            IsExecuting = false;
        }

        /// <summary>
        /// The text depends on the item count. With no items it is the default message, with one it
        /// is that item's message alone, and with more it is numbered lines with the number
        /// right-aligned to five characters, such as "    1. [title] message". The bracketed title
        /// appears only when the sender is an OrmEntityRowCore with a non-empty ToErrorTitle. Every
        /// line ends with a newline.
        /// </summary>
        public string Message
        {
            get
            {
                StringBuilder builder = new StringBuilder();

                if (Count == 0)
                {
                    builder.AppendLine(message);
                }
                else if (Count == 1)
                {
                    builder.AppendLine(this[0].Message);
                }
                else
                {
                    int n = 1;
                    foreach (OrmErrorHandlerItem item in this)
                    {
                        if (item.Sender != null && item.Sender is OrmEntityRowCore && !string.IsNullOrEmpty(((OrmEntityRowCore)item.Sender).ToErrorTitle()))
                        {
                            builder.AppendLine(
                                string.Format("{0, 5}. [{1}] {2}", n++,
                                              ((OrmEntityRowCore)item.Sender).ToErrorTitle(), item.Message));
                        }
                        else
                        {
                            builder.AppendLine(string.Format("{0, 5}. {1}", n++, item.Message));
                        }
                    }
                }
                return builder.ToString();
            }
        }

        /// <summary>
        /// Matches Sender by reference and PropertyName exactly, and returns the first match or
        /// null.
        /// </summary>
        public OrmErrorHandlerItem GetItem(IOrmDataRow dataRow, string propertyName)
        {
            IEnumerable<OrmErrorHandlerItem> items = from item in this.Cast<OrmErrorHandlerItem>()
                                                     where item.Sender == dataRow &&
                                                           item.PropertyName == propertyName
                                                     select item;
            OrmErrorHandlerItem result = null;

            if (items.Count() > 0)
            {
                result = items.First();
            }

            return result;
        }


        public string GetSpecifiedPath()
        {
            return "";
        }

        public bool HasErrors
        {
            get
            {
                return Count > 0;
            }
        }

        #region IOrmActionCollection Members

        public event ItemEditDelegate ItemAdded;
        public event ItemEditDelegate ItemChanged;
        public event ItemEditDelegate ItemRemoved;
        public event ListPopulateDelegate ListCleared;
        public event ListPopulateDelegate ListUpdated;

        private void OnListUpdate()
        {
            if (ListUpdated != null)
            {
                ListUpdated();
            }
        }

        /// <summary>
        /// Add and Insert both end up here. ItemAdded fires before ItemChanged, and both fire after
        /// the item is in the list.
        /// </summary>
        protected override void InsertItem(int index, OrmErrorHandlerItem item)
        {
            base.InsertItem(index, item);

            OnItemAdd(index, item);
        }

        protected virtual void OnItemAdd(int index, OrmErrorHandlerItem item)
        {
            if (ItemAdded != null)
            {
                ItemAdded(index, item);
            }
            if (ItemChanged != null)
            {
                ItemChanged(index, item);
            }
        }

        /// <summary>
        /// The item is captured before removal so that ItemRemoved receives it together with its
        /// former index.
        /// </summary>
        protected override void RemoveItem(int index)
        {
            OrmErrorHandlerItem item = this[index];
            base.RemoveItem(index);
            OnItemRemove(index, item);
        }

        /// <summary>
        /// Removes the first equal item, then inserts it at index as counted after the removal.
        /// This raises ItemRemoved, then ItemAdded and ItemChanged. If the item was not present, it
        /// is simply inserted.
        /// </summary>
        public void Move(int index, object item)
        {
            Remove((OrmErrorHandlerItem)item);
            Insert(index, (OrmErrorHandlerItem)item);
        }

        protected virtual void OnItemRemove(int index, OrmErrorHandlerItem item)
        {
            if (ItemRemoved != null)
            {
                ItemRemoved(index, item);
            }
        }

        /// <summary>
        /// ListCleared fires after the items are gone, and no ItemRemoved is raised for the cleared
        /// items.
        /// </summary>
        protected override void ClearItems()
        {
            base.ClearItems();

            OnListClear();
        }

        private void OnListClear()
        {
            if (ListCleared != null)
            {
                ListCleared();
            }
        }

        /// <summary>
        /// Each read creates a new "Unknown error" item and replaces the stored one.
        /// </summary>
        public object TemporaryItem
        {
            get
            {
                temporaryItem = new OrmErrorHandlerItem();
                return temporaryItem;
            }
        }

        /// <summary>
        /// Clears first, which raises ListCleared, then adds clones of ICloneable items and skips
        /// all others. Each clone must be an OrmErrorHandlerItem, or the cast throws.
        /// </summary>
        public void FillFrom(IOrmActionCollection source)
        {
            this.Clear();

            foreach (object item in source)
            {
                if (item is ICloneable)
                {
                    this.Add((OrmErrorHandlerItem)((ICloneable)item).Clone());
                }
            }
        }

        public IOrmActionCollection GetFilteredData(OrmDataFilter dataFilter)
        {
            return this;
        }

        public object CreateAndAddNewRecord()
        {
            return null;
        }

        #endregion
    }
}
