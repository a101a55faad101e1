/*
 * Classifies tables and databases by role; values are implicit, so inserting a member renumbers
 * every later one.
 */
namespace Fendezo.Framework.Core.Orm
{
    public enum TableTypes
    {
        Data,
        System,
        FixedData,
        Config,
        ConfigMain,
        Archive,
        Warehouse,
        Ncts,
        Mdas,
        Mock,
        MdasSystem,
        Export,
        Example,
        ArchiveDatabase,
        UserDB,
        SystemDatabase,
        CoreDatabase,
        UserDbFixedData,
        ConfigDatabase
    }
}
