/*
 * Wraps a single xs:token string, DocNumHEA5, as a child element in the ntks:transit:messages
 * namespace.
 */
using System;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Ncts.CC141A
{
    [Serializable]
    [XmlType(Namespace = "ntks:transit:messages")]
    public class IE141_HEAHEAType
    {
        [XmlElement(DataType = "token")]
        public string DocNumHEA5 { get; set; }
    }
}
