/*
 * Maps a condition element whose only content is a name attribute typed xs:token. AnonymousType
 * keeps it from appearing as a named schema type.
 */
using System;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Ncts.CC928A
{
    [Serializable]
    [XmlType(Namespace = "ntks:transit:messages", AnonymousType = true)]
    [XmlRoot(Namespace = "ntks:transit:messages", IsNullable = false)]
    public class condition
    {
        [XmlAttribute(DataType = "token")]
        public string name { get; set; }
    }
}
