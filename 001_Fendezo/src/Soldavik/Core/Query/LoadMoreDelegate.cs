/*
 * Callback taking a query result and the untyped added data.
 */
using System.Collections;

namespace Fendezo.Soldavik.Core.Query
{
    public delegate void LoadMoreDelegate(QueryResult result, IEnumerable addedData);
}
