using System.IO;
using System.Text;
using System.Xml;

namespace Fendezo.Melreno.Customs.Messages {

    /// <summary>
    /// Writer for serialized messages: the XML declaration is written only when a header is
    /// wanted, so a message can be written as a bare element to put inside another document.
    /// </summary>
    public class NamespaceIgnorantXmlTextWriter : XmlTextWriter {
        private readonly bool isWithHeader;

        public NamespaceIgnorantXmlTextWriter(Stream stream, Encoding encoding, bool isWithHeader)
            : base(stream, encoding) {
            this.isWithHeader = isWithHeader;
        }

        public override void WriteStartDocument() {
            if (isWithHeader)
                base.WriteStartDocument();
        }

        public override void WriteStartDocument(bool standalone) {
            if (isWithHeader)
                base.WriteStartDocument(standalone);
        }
    }
}
