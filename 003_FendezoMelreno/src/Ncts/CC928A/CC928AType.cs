/*
 * Models the whole CC928A message for XmlSerializer as a root element in the ntks:transit:messages
 * namespace. Its children are envelope strings, one SyntaxIdentifier value, one MessageTypes value
 * and three nested groups. The class derives from NctsMessageBase and implements INctsMessage and
 * ICustomsMessage, so an instance can be passed wherever those are expected. Twelve Specified
 * flags, all starting true, decide whether their matching optional envelope elements are written.
 */
using System;
using System.Xml.Serialization;
using Fendezo.Melreno.Ncts.Messages;
using Fendezo.Melreno.Customs.Messages;

namespace Fendezo.Melreno.Ncts.CC928A
{
    /// <summary>
    /// Serializes under the root name CC928A rather than the class name. With IsNullable false, a
    /// null root is not written as xsi:nil.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "ntks:transit:messages")]
    [XmlRoot("CC928A", Namespace = "ntks:transit:messages", IsNullable = false)]
    public class CC928AType : NctsMessageBase, INctsMessage, ICustomsMessage
    {
        /// <summary>
        /// SynIdeMES1 and MesTypMES20 carry no DataType, so their XML form comes from the mapping
        /// of their own types.
        /// </summary>
        public SyntaxIdentifier SynIdeMES1 { get; set; }

        [XmlElement(DataType = "token")]
        public string SynVerNumMES2 { get; set; }

        [XmlElement(DataType = "token")]
        public string MesSenMES3 { get; set; }

        [XmlElement(DataType = "token")]
        public string SenIdeCodQuaMES4 { get; set; }

        [XmlElement(DataType = "token")]
        public string MesRecMES6 { get; set; }

        [XmlElement(DataType = "token")]
        public string RecIdeCodQuaMES7 { get; set; }

        [XmlElement(DataType = "token")]
        public string DatOfPreMES9 { get; set; }

        [XmlElement(DataType = "token")]
        public string TimOfPreMES10 { get; set; }

        [XmlElement(DataType = "token")]
        public string IntConRefMES11 { get; set; }

        [XmlElement(DataType = "token")]
        public string RecRefMES12 { get; set; }

        [XmlElement(DataType = "token")]
        public string RecRefQuaMES13 { get; set; }

        [XmlElement(DataType = "token")]
        public string AppRefMES14 { get; set; }

        [XmlElement(DataType = "token")]
        public string PriMES15 { get; set; }

        [XmlElement(DataType = "token")]
        public string AckReqMES16 { get; set; }

        [XmlElement(DataType = "token")]
        public string ComAgrIdMES17 { get; set; }

        [XmlElement(DataType = "token")]
        public string TesIndMES18 { get; set; }

        [XmlElement(DataType = "token")]
        public string MesIdeMES19 { get; set; }

        public MessageTypes MesTypMES20 { get; set; }

        [XmlElement(DataType = "token")]
        public string ComAccRefMES21 { get; set; }

        [XmlElement(DataType = "token")]
        public string MesSeqNumMES22 { get; set; }

        [XmlElement(DataType = "token")]
        public string FirAndLasTraMES23 { get; set; }

        /// <summary>
        /// These three nested groups have no Specified flags. Each is written whenever it is
        /// non-null and omitted when it is null.
        /// </summary>
        public IE928_HEAHEAType HEAHEA { get; set; }

        public IE928_TRAPRIPC1Type TRAPRIPC1 { get; set; }

        public IE928_CUSOFFDEPEPTType CUSOFFDEPEPT { get; set; }

        /// <summary>
        /// Each flag starts true, so the paired element is written whenever it is non-null. Setting
        /// a flag to false drops that element, and deserializing does not reset a flag to false.
        /// </summary>
        [XmlIgnore]
        public bool SenIdeCodQuaMES4Specified { get; set; } = true;

        [XmlIgnore]
        public bool RecIdeCodQuaMES7Specified { get; set; } = true;

        [XmlIgnore]
        public bool RecRefMES12Specified { get; set; } = true;

        [XmlIgnore]
        public bool RecRefQuaMES13Specified { get; set; } = true;

        [XmlIgnore]
        public bool AppRefMES14Specified { get; set; } = true;

        [XmlIgnore]
        public bool PriMES15Specified { get; set; } = true;

        [XmlIgnore]
        public bool AckReqMES16Specified { get; set; } = true;

        [XmlIgnore]
        public bool ComAgrIdMES17Specified { get; set; } = true;

        [XmlIgnore]
        public bool TesIndMES18Specified { get; set; } = true;

        [XmlIgnore]
        public bool ComAccRefMES21Specified { get; set; } = true;

        [XmlIgnore]
        public bool MesSeqNumMES22Specified { get; set; } = true;

        [XmlIgnore]
        public bool FirAndLasTraMES23Specified { get; set; } = true;
    }
}
