using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// The conditions of a query filter in the order they are written.
    /// </summary>
    public class TemplateFilterCollection : Collection<FilterExpression>
    {
        public IEnumerable<FilterExpression> OriginalList
        {
            get { return this.ToList(); }
        }

        /// <summary>
        /// Removes every condition, those waiting for a value included.
        /// </summary>
        public void FullClear()
        {
            Clear();
        }
    }

    /// <summary>
    /// The quick filters of a list's columns; only those with a value take part in the query.
    /// </summary>
    public class QuickFilterCollection : Collection<QuickFilterExpression>
    {
        public IEnumerable<FilterExpression> NotEmptyList
        {
            get { return this.Where(item => !item.IsEmpty).Cast<FilterExpression>().ToList(); }
        }
    }
}
