/*
 * Modes for loading or handling a document record, from NEW to SERIALIZE.
 */
namespace Fendezo.Soldavik.Core.Orm
{
    public enum DocumentEngineMode
    {
        NEW,
        NEWBYOLD,
        NEWBYPACKAGE,
        EDIT,
        DELETE,
        FULL,
        ROW,
        READONLY,
        SERIALIZE
    }

}
