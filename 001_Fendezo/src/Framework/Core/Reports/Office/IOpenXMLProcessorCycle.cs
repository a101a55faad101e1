using System.Collections.Generic;

namespace Fendezo.Framework.Core.Reports.Office
{
    /// <summary>
    /// Cycle means an aggregate of components (paragraphs, lines) that are repeated for each item of cycle parameter.
    /// </summary>
    public interface IOpenXMLProcessorCycle : IEnumerable<IOpenXMLProcessorCycleItem>
    {
        /// <summary>
        /// One context object per repetition; each is handed to a cycle item as its Context.
        /// </summary>
        List<object> Subcontexts { get; set; }
        /// <summary>
        /// Descriptor of the cycle tag that opened this cycle, used to match its closing tag.
        /// </summary>
        ITemplateOracleCycleDescriptor Descriptor { get; set; }
    }
}
