/*
 * Wraps a single xs:token string, RefNumHEA4, as a child element in the ntks:transit:messages
 * namespace.
 */
using System;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Ncts.CC928A
{
    [Serializable]
    [XmlType(Namespace = "ntks:transit:messages")]
    public class IE928_HEAHEAType
    {
        [XmlElement(DataType = "token")]
        public string RefNumHEA4 { get; set; }
    }
}
