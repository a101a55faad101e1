/*
 * Holds eight strings for XmlSerializer in the ntks:transit:messages namespace, and each one is
 * paired with a Specified flag that starts true. Setting a flag to false keeps that element out of
 * the written XML even when its string is non-null. A null string is left out in any case.
 */
using System;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Ncts.CC141A
{
    [Serializable]
    [XmlType(Namespace = "ntks:transit:messages")]
    public class IE141_TRAPRIPC1Type
    {
        [XmlElement(DataType = "token")]
        public string NamPC17 { get; set; }

        [XmlElement(DataType = "token")]
        public string StrAndNumPC122 { get; set; }

        [XmlElement(DataType = "token")]
        public string PosCodPC123 { get; set; }

        [XmlElement(DataType = "token")]
        public string CitPC124 { get; set; }

        [XmlElement(DataType = "token")]
        public string CouPC125 { get; set; }

        [XmlElement(DataType = "token")]
        public string NADLNGPC { get; set; }

        /// <summary>
        /// This is the only member here without DataType token, so it maps to xs:string.
        /// </summary>
        public string TINPC159 { get; set; }

        [XmlElement(DataType = "token")]
        public string HITPC126 { get; set; }

        /// <summary>
        /// Every flag starts true and reading XML does not set one back to false, so after
        /// deserialization these flags cannot show which elements were present.
        /// </summary>
        [XmlIgnore]
        public bool NamPC17Specified { get; set; } = true;

        [XmlIgnore]
        public bool StrAndNumPC122Specified { get; set; } = true;

        [XmlIgnore]
        public bool PosCodPC123Specified { get; set; } = true;

        [XmlIgnore]
        public bool CitPC124Specified { get; set; } = true;

        [XmlIgnore]
        public bool CouPC125Specified { get; set; } = true;

        [XmlIgnore]
        public bool NADLNGPCSpecified { get; set; } = true;

        [XmlIgnore]
        public bool TINPC159Specified { get; set; } = true;

        [XmlIgnore]
        public bool HITPC126Specified { get; set; } = true;
    }
}
