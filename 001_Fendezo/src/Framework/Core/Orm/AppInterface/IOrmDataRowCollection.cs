using System.Collections.Generic;
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Framework.Core.AppInterface
{
    /// <summary>
    /// A list of stored records that reports its changes (IOrmActionCollection).
    /// </summary>
    public interface IOrmDataRowCollection<T> : IList<T>, IOrmActionCollection where T : IOrmDataRow
    {
    }
}
