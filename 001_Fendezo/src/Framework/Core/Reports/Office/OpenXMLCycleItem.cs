namespace Fendezo.Framework.Core.Reports.Office
{
    /// <summary>
    /// One repetition of a cycle: the context its expressions are evaluated against and its own
    /// copy of the cycle template.
    /// </summary>
    public abstract class OpenXMLCycleItem : IOpenXMLProcessorCycleItem
    {
        public object Context { get; set; }

        public object ItemTemplate { get; set; }
    }
}
