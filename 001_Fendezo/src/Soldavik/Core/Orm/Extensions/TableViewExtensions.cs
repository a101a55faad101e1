using System.Linq;

namespace Fendezo.Soldavik.Core.Orm.Extensions
{
    /// <summary>
    /// Extension methods the ORM uses on its table metadata.
    /// </summary>
    public static class TableViewExtensions
    {
        /// <summary>
        /// The record's values of the view's fields, in the view's field order (the order a
        /// request's row holds them).
        /// </summary>
        public static object[] GetValues(this TableView view, object record)
        {
            return view.Fields.Select(name => view.Table.GetField(name).GetValue(record)).ToArray();
        }
    }
}
