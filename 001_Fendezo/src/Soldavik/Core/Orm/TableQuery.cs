namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// An Expression bound to one Table, as Database.NewQuery(Type) gives it.
    /// </summary>
    public class TableQuery : Expression
    {
        private readonly Table table;

        public TableQuery(Table table)
        {
            this.table = table;
        }

        public Table Table => table;
    }
}
