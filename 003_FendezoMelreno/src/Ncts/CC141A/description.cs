/*
 * Maps a description element that carries a single value attribute of type xs:token, and XmlRoot
 * lets it be serialized on its own.
 */
using System;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Ncts.CC141A
{
    [Serializable]
    [XmlType(Namespace = "ntks:transit:messages", AnonymousType = true)]
    [XmlRoot(Namespace = "ntks:transit:messages", IsNullable = false)]
    public class description
    {
        [XmlAttribute(DataType = "token")]
        public string value { get; set; }
    }
}
