/*
 * Callback delivering a batch of DataRows and whether the query completed.
 */
using System.Collections.Generic;
using System.Data;

namespace Fendezo.Soldavik.Core.Orm
{
    public delegate void AsynchronousQueryResult(List<DataRow> rows, bool isCompleted);
}
