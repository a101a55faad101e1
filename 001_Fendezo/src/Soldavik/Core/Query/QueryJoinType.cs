/*
 * Two join kinds, with Left as the zero default value.
 */
namespace Fendezo.Soldavik.Core.Query
{
    public enum QueryJoinType
    {
        Left,
        Inner
    }
}
