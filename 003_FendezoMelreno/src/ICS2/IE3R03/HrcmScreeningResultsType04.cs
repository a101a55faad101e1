using System;
using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3R03
{
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    public partial class HrcmScreeningResultsType04
    {

        private string resultField;

        private ScreeningMethodType[] screeningMethodField;

        private AdditionalInformationType03[] additionalInformationField;

        private AuthorizedPersonType authorizedPersonField;

        private BinaryFileType[] binaryFileField;

        private FacilityPlaceType02 facilityPlaceField;

        private TransportDocumentHouseLevelType transportDocumentHouseLevelField;

        [XmlElement(DataType = "token")]
        public string result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                this.resultField = value;
            }
        }

        [XmlElement("screeningMethod")]
        public ScreeningMethodType[] screeningMethod
        {
            get
            {
                return this.screeningMethodField;
            }
            set
            {
                this.screeningMethodField = value;
            }
        }

        [XmlElement("additionalInformation")]
        public AdditionalInformationType03[] additionalInformation
        {
            get
            {
                return this.additionalInformationField;
            }
            set
            {
                this.additionalInformationField = value;
            }
        }

        public AuthorizedPersonType authorizedPerson
        {
            get
            {
                return this.authorizedPersonField;
            }
            set
            {
                this.authorizedPersonField = value;
            }
        }

        [XmlElement("binaryFile")]
        public BinaryFileType[] binaryFile
        {
            get
            {
                return this.binaryFileField;
            }
            set
            {
                this.binaryFileField = value;
            }
        }

        public FacilityPlaceType02 facilityPlace
        {
            get
            {
                return this.facilityPlaceField;
            }
            set
            {
                this.facilityPlaceField = value;
            }
        }

        public TransportDocumentHouseLevelType transportDocumentHouseLevel
        {
            get
            {
                return this.transportDocumentHouseLevelField;
            }
            set
            {
                this.transportDocumentHouseLevelField = value;
            }
        }
    }
}
