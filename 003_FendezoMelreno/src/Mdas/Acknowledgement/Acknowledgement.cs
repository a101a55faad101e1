/*
 * Models an acknowledgement response for XML serialization: a root element with messageId and
 * correlationId attributes and a Header element whose time, lrn and mrn are written as attributes.
 * Its Date comes from the header time through the base class lookup.
 */
using System;
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.Mdas.Messages;

namespace Fendezo.Melreno.Mdas.Acknowledgement
{


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/Acknowledgement.xsd")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/Acknowledgement.xsd", IsNullable = false)]
    public class Acknowledgement : MdasMessageBase, IResponseMessage
    {

        [System.Xml.Serialization.XmlElementAttribute()]
        public Header Header { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string messageId { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string correlationId { get; set; }

        /// <summary>
        /// Date is the base GetHeaderValue result for "time" when that is a DateTime; any other
        /// result, null included, gives DateTime.MinValue.
        /// </summary>
        public override System.DateTime Date { get { return GetHeaderValue("time") is DateTime time ? time : DateTime.MinValue; } }
    }

    [System.SerializableAttribute()]
    public class Header
    {

        /// <summary>
        /// time is a non-nullable DateTime with no Specified flag, so XmlSerializer always writes
        /// it, even when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DateTime time { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lrn { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mrn { get; set; }
    }
}
