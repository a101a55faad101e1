/*
 * Carries seven string values that XmlSerializer maps to child elements in the
 * ntks:transit:messages namespace. Six of them are typed as xs:token, and two Specified flags let
 * a caller leave NADLNGACT or TINCNE59 out of the written XML.
 */
using System;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Ncts.CC141A
{
    [Serializable]
    [XmlType(Namespace = "ntks:transit:messages")]
    public class CNECNEType
    {
        [XmlElement(DataType = "token")]
        public string NamCNE17 { get; set; }

        [XmlElement(DataType = "token")]
        public string StrAndNumCNE122 { get; set; }

        [XmlElement(DataType = "token")]
        public string PosCodCNE123 { get; set; }

        [XmlElement(DataType = "token")]
        public string CitCNE124 { get; set; }

        [XmlElement(DataType = "token")]
        public string CouCNE125 { get; set; }

        [XmlElement(DataType = "token")]
        public string NADLNGACT { get; set; }

        /// <summary>
        /// No DataType is given here, so this value maps to plain xs:string rather than xs:token.
        /// </summary>
        public string TINCNE59 { get; set; }

        /// <summary>
        /// Starts true. Setting it to false leaves NADLNGACT out of the written XML even when it
        /// holds a value.
        /// </summary>
        [XmlIgnore]
        public bool NADLNGACTSpecified { get; set; } = true;

        [XmlIgnore]
        public bool TINCNE59Specified { get; set; } = true;
    }
}
