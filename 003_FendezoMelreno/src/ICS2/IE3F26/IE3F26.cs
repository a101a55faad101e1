using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace Fendezo.Melreno.ICS2.IE3F26
{

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("IE3F26", Namespace = "urn:wco:datamodel:eu:ics2:2", IsNullable = false)]
    public partial class IE3F26Type : ICS2MessageBase
    {

        private string lRNField;

        private DocumentIssueDateType documentIssueDateField;

        private string specificCircumstanceIndicatorField;

        private AddressedMemberStateType addressedMemberStateField;

        private RepresentativeType representativeField;

        private ActiveBorderTransportMeansType08 activeBorderTransportMeansField;

        private ConsignmentHouseLevelType92[] consignmentMasterLevelField;

        private DeclarantType declarantField;

        private HrcmScreeningResultsType[] hrcmScreeningResultsField;

        public string LRN
        {
            get
            {
                return this.lRNField;
            }
            set
            {
                this.lRNField = value;
            }
        }

        public DocumentIssueDateType documentIssueDate
        {
            get
            {
                return this.documentIssueDateField;
            }
            set
            {
                this.documentIssueDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string SpecificCircumstanceIndicator
        {
            get
            {
                return this.specificCircumstanceIndicatorField;
            }
            set
            {
                this.specificCircumstanceIndicatorField = value;
            }
        }

        public AddressedMemberStateType addressedMemberState
        {
            get
            {
                return this.addressedMemberStateField;
            }
            set
            {
                this.addressedMemberStateField = value;
            }
        }

        public RepresentativeType representative
        {
            get
            {
                return this.representativeField;
            }
            set
            {
                this.representativeField = value;
            }
        }

        public ActiveBorderTransportMeansType08 activeBorderTransportMeans
        {
            get
            {
                return this.activeBorderTransportMeansField;
            }
            set
            {
                this.activeBorderTransportMeansField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("consignmentHouseLevel", IsNullable = false)]
        public ConsignmentHouseLevelType92[] consignmentMasterLevel
        {
            get
            {
                return this.consignmentMasterLevelField;
            }
            set
            {
                this.consignmentMasterLevelField = value;
            }
        }

        public DeclarantType declarant
        {
            get
            {
                return this.declarantField;
            }
            set
            {
                this.declarantField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hrcmScreeningResults")]
        public HrcmScreeningResultsType[] hrcmScreeningResults
        {
            get
            {
                return this.hrcmScreeningResultsField;
            }
            set
            {
                this.hrcmScreeningResultsField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DocumentIssueDateType
    {

        private System.DateTime itemField;

        [System.Xml.Serialization.XmlElementAttribute("DateTime")]
        public System.DateTime Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FacilityPlaceType
    {

        private AddressType addressField;

        public AddressType address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddressType
    {

        private string cityField;

        private string countryField;

        private string subDivisionField;

        private string streetField;

        private string postCodeField;

        private string streetAdditionalLineField;

        private string numberField;

        private string poBoxField;

        public string city
        {
            get
            {
                return this.cityField;
            }
            set
            {
                this.cityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string country
        {
            get
            {
                return this.countryField;
            }
            set
            {
                this.countryField = value;
            }
        }

        public string subDivision
        {
            get
            {
                return this.subDivisionField;
            }
            set
            {
                this.subDivisionField = value;
            }
        }

        public string street
        {
            get
            {
                return this.streetField;
            }
            set
            {
                this.streetField = value;
            }
        }

        public string postCode
        {
            get
            {
                return this.postCodeField;
            }
            set
            {
                this.postCodeField = value;
            }
        }

        public string streetAdditionalLine
        {
            get
            {
                return this.streetAdditionalLineField;
            }
            set
            {
                this.streetAdditionalLineField = value;
            }
        }

        public string number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }

        public string poBox
        {
            get
            {
                return this.poBoxField;
            }
            set
            {
                this.poBoxField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BinaryFileType
    {

        private string identificationField;

        private string filenameField;

        private string mIMEField;

        private string descriptionField;

        public string identification
        {
            get
            {
                return this.identificationField;
            }
            set
            {
                this.identificationField = value;
            }
        }

        public string filename
        {
            get
            {
                return this.filenameField;
            }
            set
            {
                this.filenameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string MIME
        {
            get
            {
                return this.mIMEField;
            }
            set
            {
                this.mIMEField = value;
            }
        }

        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AuthorizedPersonType
    {

        private string nameField;

        private string identificationNumberField;

        private string typeOfPersonField;

        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string identificationNumber
        {
            get
            {
                return this.identificationNumberField;
            }
            set
            {
                this.identificationNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string typeOfPerson
        {
            get
            {
                return this.typeOfPersonField;
            }
            set
            {
                this.typeOfPersonField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AdditionalInformationType03
    {

        private string codeField;

        private string textField;

        private string typeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        public string text
        {
            get
            {
                return this.textField;
            }
            set
            {
                this.textField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ScreeningMethodType
    {

        private string methodField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string method
        {
            get
            {
                return this.methodField;
            }
            set
            {
                this.methodField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HrcmScreeningResultsType
    {

        private string resultField;

        private ScreeningMethodType[] screeningMethodField;

        private AdditionalInformationType03[] additionalInformationField;

        private AuthorizedPersonType authorizedPersonField;

        private BinaryFileType[] binaryFileField;

        private FacilityPlaceType facilityPlaceField;

        private TransportDocumentHouseLevelType transportDocumentHouseLevelField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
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

        [System.Xml.Serialization.XmlElementAttribute("screeningMethod")]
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

        [System.Xml.Serialization.XmlElementAttribute("additionalInformation")]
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

        [System.Xml.Serialization.XmlElementAttribute("binaryFile")]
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

        public FacilityPlaceType facilityPlace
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TransportDocumentHouseLevelType
    {

        private string documentNumberField;

        private string typeField;

        public string documentNumber
        {
            get
            {
                return this.documentNumberField;
            }
            set
            {
                this.documentNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeclarantType
    {

        private string nameField;

        private string identificationNumberField;

        private AddressType addressField;

        private CommunicationType[] communicationField;

        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string identificationNumber
        {
            get
            {
                return this.identificationNumberField;
            }
            set
            {
                this.identificationNumberField = value;
            }
        }

        public AddressType address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("communication")]
        public CommunicationType[] communication
        {
            get
            {
                return this.communicationField;
            }
            set
            {
                this.communicationField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CommunicationType
    {

        private string identifierField;

        private string typeField;

        public string identifier
        {
            get
            {
                return this.identifierField;
            }
            set
            {
                this.identifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ReferenceNumberUCRType
    {

        private string referenceNumberUCRField;

        public string referenceNumberUCR
        {
            get
            {
                return this.referenceNumberUCRField;
            }
            set
            {
                this.referenceNumberUCRField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SupplementaryDeclarantType02
    {

        private string identificationNumberField;

        private string supplementaryFilingTypeField;

        public string identificationNumber
        {
            get
            {
                return this.identificationNumberField;
            }
            set
            {
                this.identificationNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string supplementaryFilingType
        {
            get
            {
                return this.supplementaryFilingTypeField;
            }
            set
            {
                this.supplementaryFilingTypeField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NotifyPartyType02
    {

        private string nameField;

        private string identificationNumberField;

        private string typeOfPersonField;

        private AddressType addressField;

        private CommunicationType[] communicationField;

        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string identificationNumber
        {
            get
            {
                return this.identificationNumberField;
            }
            set
            {
                this.identificationNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string typeOfPerson
        {
            get
            {
                return this.typeOfPersonField;
            }
            set
            {
                this.typeOfPersonField = value;
            }
        }

        public AddressType address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("communication")]
        public CommunicationType[] communication
        {
            get
            {
                return this.communicationField;
            }
            set
            {
                this.communicationField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CountriesOfRoutingOfConsignmentType03
    {

        private decimal sequenceNumberField;

        private string countryField;

        public decimal sequenceNumber
        {
            get
            {
                return this.sequenceNumberField;
            }
            set
            {
                this.sequenceNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string country
        {
            get
            {
                return this.countryField;
            }
            set
            {
                this.countryField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PlaceOfDeliveryType03
    {

        private string locationField;

        private string uNLOCODEField;

        private AddressType05 addressField;

        public string location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
            }
        }

        public string UNLOCODE
        {
            get
            {
                return this.uNLOCODEField;
            }
            set
            {
                this.uNLOCODEField = value;
            }
        }

        public AddressType05 address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddressType05
    {

        private string countryField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string country
        {
            get
            {
                return this.countryField;
            }
            set
            {
                this.countryField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TransportChargesType02
    {

        private string methodOfPaymentField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string methodOfPayment
        {
            get
            {
                return this.methodOfPaymentField;
            }
            set
            {
                this.methodOfPaymentField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ConsignorType
    {

        private string nameField;

        private string identificationNumberField;

        private string typeOfPersonField;

        private AddressType addressField;

        private CommunicationType[] communicationField;

        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string identificationNumber
        {
            get
            {
                return this.identificationNumberField;
            }
            set
            {
                this.identificationNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string typeOfPerson
        {
            get
            {
                return this.typeOfPersonField;
            }
            set
            {
                this.typeOfPersonField = value;
            }
        }

        public AddressType address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("communication")]
        public CommunicationType[] communication
        {
            get
            {
                return this.communicationField;
            }
            set
            {
                this.communicationField = value;
            }
        }
    }
}
