/*
 * Three filter operand kinds: value, field and expression, Value zero.
 */
namespace Fendezo.Soldavik.Core.Query
{
    public enum QueryFilterType
    {
        Value,
        Field,
        Expression
    }
}
