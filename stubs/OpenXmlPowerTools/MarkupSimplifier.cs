// Stand-in for OpenXmlPowerTools' MarkupSimplifier (the library is not served): removes from a
// Word document the markup that splits the text of a run without changing what it shows.
// Only what the report processor turns on is done (proofing marks, soft hyphens); the other
// settings, which it sets off, are there for it to set and do nothing here.
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace OpenXmlPowerTools
{
    public class SimplifyMarkupSettings
    {
        public bool RemoveComments { get; set; }
        public bool RemoveContentControls { get; set; }
        public bool RemoveEndAndFootNotes { get; set; }
        public bool RemoveFieldCodes { get; set; }
        public bool RemoveLastRenderedPageBreak { get; set; }
        public bool RemovePermissions { get; set; }
        public bool RemoveProof { get; set; }
        public bool RemoveRsidInfo { get; set; }
        public bool RemoveSmartTags { get; set; }
        public bool RemoveSoftHyphens { get; set; }
        public bool ReplaceTabsWithSpaces { get; set; }
    }

    public static class MarkupSimplifier
    {
        public static void SimplifyMarkup(WordprocessingDocument doc, SimplifyMarkupSettings settings)
        {
            foreach (var root in Roots(doc))
            {
                if (settings.RemoveProof)
                {
                    RemoveAll<ProofError>(root);
                    RemoveAll<NoProof>(root);
                }
                if (settings.RemoveSoftHyphens)
                    RemoveAll<SoftHyphen>(root);
                // Runs left without any content but their properties are dropped.
                foreach (var run in root.Descendants<Run>().Where(r => r.ChildElements.All(c => c is RunProperties)).ToList())
                    run.Remove();
            }
        }

        private static IEnumerable<OpenXmlPartRootElement> Roots(WordprocessingDocument doc)
        {
            var main = doc.MainDocumentPart;
            if (main == null)
                yield break;
            if (main.Document != null)
                yield return main.Document;
            foreach (var header in main.HeaderParts)
                yield return header.Header;
            foreach (var footer in main.FooterParts)
                yield return footer.Footer;
        }

        private static void RemoveAll<T>(OpenXmlElement root) where T : OpenXmlElement
        {
            foreach (var element in root.Descendants<T>().ToList())
                element.Remove();
        }
    }
}
