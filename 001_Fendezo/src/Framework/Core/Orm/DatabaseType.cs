/*
 * Enumerates database kinds and driver choices, with explicit integers that stay fixed if members
 * are reordered.
 */
namespace Fendezo.Framework.Core.Orm
{
    public enum DatabaseType
    {
        None = 0,
        MySql = 1,
        MsSql = 2,
        Vfp = 3,
        Sqlite = 4,
        Oracle = 5,
    }

    public enum DatabaseDriverType
    {
        Automatic = 0,
        Odbc = 1,
        Native = 2,
    }
}
