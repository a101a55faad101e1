/*
 * Six values: None, then next, previous, last, first and explicit.
 */
namespace Fendezo.Soldavik.Core.Query
{
    public enum LimitExecuteMode
    {
        None,
        Next,
        Prev,
        Last,
        First,
        Explicit
    }
}
