/*
 * Reads the type and reference of one document node through XmlUtilities, offering several path
 * names per value; GoodsItem uses it for both produced and transport documents.
 */
using System;

namespace Fendezo.Melreno.Mdas.Messages
{
    public class ProducedDocument
    {
        private object prodDoc;

        public ProducedDocument(object prodDoc)
        {
            this.prodDoc = prodDoc;
        }

        public string Type { get { return Soldavik.Core.Utilities.XmlUtilities.GetFirstValueByPath<string>(prodDoc, "type", "DocTypDC21"); } }
        public string Reference { get { return Soldavik.Core.Utilities.XmlUtilities.GetFirstValueByPath<string>(prodDoc, "reference", "DocRefDC23", "referenceNumber"); } }
    }
}
