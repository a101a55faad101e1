/*
 * Lists table field data types; Numeric, not None, is the zero default value.
 */
namespace Fendezo.Framework.Core.Orm.TableDispatcher
{
    public enum TableFieldType
    {
        Numeric,
        Char,
        DateTime,
        Date,
        Text,
        Integer,
        Logical,
        Float,
        None
    }
}
