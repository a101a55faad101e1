using System.Collections;
using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// Rows of values moved between the ORM and a dialect, with the column names when asked for
    /// and the next result set of the same command.
    /// </summary>
    public class RowSet : IEnumerable<object[]>
    {
        private readonly List<object[]> rows;

        public RowSet()
        {
            rows = new List<object[]>();
        }

        public RowSet(int capacity)
        {
            rows = new List<object[]>(capacity);
        }

        public string[] Fields { get; set; }

        public RowSet NextSet { get; set; }

        public int Count => rows.Count;

        public void Add(object[] row)
        {
            rows.Add(row);
        }

        public object[] RowAt(int index)
        {
            return rows[index];
        }

        public IEnumerator<object[]> GetEnumerator()
        {
            return rows.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return rows.GetEnumerator();
        }
    }
}
