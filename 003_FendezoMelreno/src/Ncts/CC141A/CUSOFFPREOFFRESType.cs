/*
 * Wraps a single xs:token string, RefNumRES1, as an XmlSerializer type in the
 * ntks:transit:messages namespace.
 */
using System;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Ncts.CC141A
{
    [Serializable]
    [XmlType(Namespace = "ntks:transit:messages")]
    public class CUSOFFPREOFFRESType
    {
        [XmlElement(DataType = "token")]
        public string RefNumRES1 { get; set; }
    }
}
