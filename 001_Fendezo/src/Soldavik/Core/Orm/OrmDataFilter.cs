namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// Chooses the records of a list (IOrmActionCollection.GetFilteredData) by an Expression
    /// evaluated in memory.
    /// </summary>
    public class OrmDataFilter
    {
        public OrmDataFilter(Expression query)
        {
            Query = query;
        }

        public Expression Query { get; set; }

        public bool IsMatch(object item)
        {
            if (Query == null)
            {
                return true;
            }
            // The conditions are bound to the fields of the record's table before evaluation.
            Table table = (item as OrmEntityRowCore)?.Table;
            if (table != null)
            {
                Query.Prepare(table);
            }
            return new ObjectQueryVisitor(Query).IsTrue(item);
        }
    }
}
