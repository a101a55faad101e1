/*
 * Sixteen codes, 0 to 15: no filter, expression begin and end, a bracket, then And, Or and Union,
 * each alone or with opening, closing or close-then-open brackets.
 */
namespace Fendezo.Soldavik.Core.Query
{
    public enum QueryNextLogicalOperationType
    {
        NoFilter = 0,
        BeginOfExpression = 1,
        EndOfExpression = 2,
        BeginBracket = 3,
        And = 4,
        Or = 5,
        Union = 6,
        AndBeginBracket = 7,
        OrBeginBracket = 8,
        UnionBeginBracket = 9,
        UnionEndBracket = 10,
        UnionEndBeginBracket = 11,
        AndEndBracket = 12,
        OrEndBracket = 13,
        AndEndBeginBracket = 14,
        OrEndBeginBracket = 15
    }
}
