/*
 * Declares list callbacks and an observable list contract raising events on populate, add, change,
 * remove and clear. Beyond IList it supports Move, FillFrom another collection, filtering,
 * creating and adding a record, and a path.
 */
using System.Collections;

namespace Fendezo.Soldavik.Core.Orm
{
    public delegate void ListPopulateDelegate();
    public delegate void ItemEditDelegate(int index, object item);

    public interface IOrmActionCollection : IList
    {
        event ListPopulateDelegate ListUpdated;
        event ItemEditDelegate ItemAdded;
        event ItemEditDelegate ItemChanged;
        event ItemEditDelegate ItemRemoved;
        event ListPopulateDelegate ListCleared;

        void Move(int index, object item);

        void FillFrom(IOrmActionCollection source);
        IOrmActionCollection GetFilteredData(OrmDataFilter filter);

        object CreateAndAddNewRecord();
        string GetSpecifiedPath();
    }
}
