/*
 * Declares a processor that holds a settable ITemplateOracle for evaluating template tags.
 */
namespace Fendezo.Framework.Core.Reports.Office
{
    public interface ITemplateProcessor
    {
        ITemplateOracle TemplateOracle { get; set; }
    }
}
