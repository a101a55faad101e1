namespace Fendezo.Framework.Core.Reports.Office
{
    /// <summary>
    /// Marks the group that is repeated for each item in cycle parameter.
    /// </summary>
    public interface IOpenXMLProcessorCycleItem
    {
        /// <summary>
        /// The object that expressions inside this repetition are evaluated against.
        /// </summary>
        object Context { get; set; }
    }
}
