/*
 * Wraps a document attachment, PDF by default, together with its lrn, mrn and time into an XML
 * message whose root element is IEEADLT. Both filling constructors chain to the parameterless one.
 * That creates a Header, whose own constructor creates an empty attachment, so the attachment
 * fields can be assigned directly. One constructor copies metadata and content from a service
 * response; the other takes raw values and builds its own messageId. The XmlIgnore properties
 * expose the attachment's name, format and bytes without writing them to the XML a second time.
 */
using System;
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.Mdas.Messages;

namespace Fendezo.Melreno.Mdas.Ead
{

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEEADLT.xsd")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("IEEADLT", Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEEADLT.xsd", IsNullable = false)]
    public class IeEadLt : MdasMessageBase, ICustomsMessageWithAttachment
    {
        public IeEadLt()
        {
            Header = new Header();
        }

        /// <summary>
        /// Maps response.metadata onto messageId and the header, and always labels the content
        /// application/pdf with the name ead.pdf.
        /// </summary>
        public IeEadLt(Service.GetMessageResponse response) : this()
        {
            messageId = response.metadata.docID;
            Header.lrn = response.metadata.localReference;
            Header.mrn = response.metadata.customsReference;
            Header.time = response.metadata.time;
            this.Header.Attachment.mimeType = "application/pdf";
            this.Header.Attachment.fileName = $"ead.pdf";
            this.Header.Attachment.content = response.messageContents;
        }

        public IeEadLt(string lrn, string mrn, DateTime time, byte[] attachment, string mimeType = "application/pdf") : this()
        {
            // The messageId is 14 digits from the local time (yyyyMMddHHmmss) followed by the
            // first 5 hex characters of a new GUID, 19 characters in all. The GUID part makes a
            // clash between two messages built in the same second unlikely.
            messageId = DateTime.Now.ToString("yyyyMMddHHmmss") + Guid.NewGuid().ToString("N").Substring(0, 5);
            Header.lrn = lrn;
            Header.mrn = mrn;
            Header.time = time;
            Header.Attachment.mimeType = mimeType;
            Header.Attachment.fileName = $"ead.pdf";
            // The name becomes ead.html only when mimeType contains "html" in any case, as in
            // "text/HTML". A null mimeType makes the chain yield null rather than true, so the
            // name stays ead.pdf.
            if (mimeType?.ToLower().Contains("html") == true)
            {
                Header.Attachment.fileName = $"ead.html";
            }
            Header.Attachment.content = attachment;
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public Header Header { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string messageId { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string correlationId { get; set; }

        /// <summary>
        /// These three read through Header.Attachment on each call, so they reflect any later
        /// change to the header or its attachment.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public string AttachmentName { get { return Header.Attachment.fileName; } }

        [System.Xml.Serialization.XmlIgnore()]
        public string AttachmentFormat { get { return Header.Attachment.mimeType; } }

        [System.Xml.Serialization.XmlIgnore()]
        public byte[] Attachment { get { return Header.Attachment.content; } }

    }

    [System.SerializableAttribute()]
    public class Header
    {

        [System.Xml.Serialization.XmlElementAttribute()]
        public IEATDLT.IEATDLTHeaderAttachment Attachment
        {
            get
            {
                return attachment;
            }
            set
            {
                attachment = value;
            }
        }
        private IEATDLT.IEATDLTHeaderAttachment attachment;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DateTime time { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lrn { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mrn { get; set; }

        /// <summary>
        /// Creating the attachment here keeps Attachment non-null right after construction, which
        /// the IeEadLt constructors rely on.
        /// </summary>
        public Header()
        {
            this.attachment = new IEATDLT.IEATDLTHeaderAttachment();
        }
    }

}
