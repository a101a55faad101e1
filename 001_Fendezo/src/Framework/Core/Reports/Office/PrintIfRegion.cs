/*
 * Records a span of rows with its start and end OpenXML elements and whether the span is to be
 * removed. The setters are internal, so only code in this assembly fills it in.
 */
using DocumentFormat.OpenXml;


namespace Fendezo.Framework.Core.Reports.Office
{
    public class PrintIfRegion
    {
        public int StartRow { get; internal set; }
        public int EndRow { get; internal set; }
        public bool MustRemove { get; internal set; }
        public OpenXmlElement StartNode { get; internal set; }
        public OpenXmlElement EndNode { get; internal set; }
    }
}
