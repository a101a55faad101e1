/*
 * Wraps a single xs:token string, RefNumAUT1, which is serialized as a child element in the
 * ntks:transit:messages namespace.
 */
using System;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Ncts.CC141A
{
    [Serializable]
    [XmlType(Namespace = "ntks:transit:messages")]
    public class IE141_CUSOFFCOMAUTType
    {
        [XmlElement(DataType = "token")]
        public string RefNumAUT1 { get; set; }
    }
}
