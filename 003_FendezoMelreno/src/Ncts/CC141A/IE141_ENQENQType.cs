/*
 * Holds five xs:token strings serialized as child elements in the ntks:transit:messages namespace.
 * Three have Specified flags so a caller can drop them from the output, while TC11DelENQ155 and
 * InfOnPapAvaENQ790 are written whenever they are not null.
 */
using System;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Ncts.CC141A
{
    [Serializable]
    [XmlType(Namespace = "ntks:transit:messages")]
    public class IE141_ENQENQType
    {
        [XmlElement(DataType = "token")]
        public string TC11DelENQ155 { get; set; }

        [XmlElement(DataType = "token")]
        public string TC11DelDatENQ143 { get; set; }

        [XmlElement(DataType = "token")]
        public string InfoEnq148 { get; set; }

        [XmlElement(DataType = "token")]
        public string InfoEnq148LNG { get; set; }

        [XmlElement(DataType = "token")]
        public string InfOnPapAvaENQ790 { get; set; }

        /// <summary>
        /// Because this defaults to true, a deserialized object reports true here even when the
        /// element was absent from the XML.
        /// </summary>
        [XmlIgnore]
        public bool TC11DelDatENQ143Specified { get; set; } = true;

        [XmlIgnore]
        public bool InfoEnq148Specified { get; set; } = true;

        [XmlIgnore]
        public bool InfoEnq148LNGSpecified { get; set; } = true;
    }
}
