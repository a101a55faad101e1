/*
 * Dialect contract: table factory, request handling against a Database, and a date pattern.
 */
using Fendezo.Soldavik.Core.Connector;

namespace Fendezo.Soldavik.Core.Orm
{
    public interface Dialect
    {
        TableFactory GetTableFactory();
        DbResponse HandleRequest(DbRequest request, Database context);
        string GetDatePattern();

    }
}
