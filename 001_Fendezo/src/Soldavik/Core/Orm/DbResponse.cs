/*
 * Result of a request: the returned rows and the count of affected rows.
 */
namespace Fendezo.Soldavik.Core.Orm
{
    public class DbResponse
    {
        public RowSet Data;
        public int AffectedRows;
    }
}
