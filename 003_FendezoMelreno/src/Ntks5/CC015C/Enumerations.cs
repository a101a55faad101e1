using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;

namespace Fendezo.Melreno.Ntks5.CC015C {

    [Serializable()]
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://ncts.dgtaxud.ec")]
    public class GNSSType {
        
        private string latitudeField;
        
        private string longitudeField;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
    }
    
    [Serializable()]
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://ncts.dgtaxud.ec")]
    public class CustomsOfficeType02 {
        
        private string referenceNumberField;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string referenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
    }
    
    [Serializable()]
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://ncts.dgtaxud.ec")]
    public class LocationOfGoodsType04 {
        
        private string typeOfLocationField;
        
        private string qualifierOfIdentificationField;
        
        private string authorisationNumberField;
        
        private string additionalIdentifierField;
        
        private string uNLocodeField;
        
        private CustomsOfficeType02 customsOfficeField;
        
        private GNSSType gNSSField;
        
        private EconomicOperatorType02 economicOperatorField;
        
        private AddressType06 addressField;
        
        private PostcodeAddressType postcodeAddressField;
        
        private ContactPersonType01 contactPersonField;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
        public string typeOfLocation {
            get {
                return this.typeOfLocationField;
            }
            set {
                this.typeOfLocationField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
        public string qualifierOfIdentification {
            get {
                return this.qualifierOfIdentificationField;
            }
            set {
                this.qualifierOfIdentificationField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string authorisationNumber {
            get {
                return this.authorisationNumberField;
            }
            set {
                this.authorisationNumberField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string additionalIdentifier {
            get {
                return this.additionalIdentifierField;
            }
            set {
                this.additionalIdentifierField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
        public string UNLocode {
            get {
                return this.uNLocodeField;
            }
            set {
                this.uNLocodeField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public CustomsOfficeType02 CustomsOffice {
            get {
                return this.customsOfficeField;
            }
            set {
                this.customsOfficeField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public GNSSType GNSS {
            get {
                return this.gNSSField;
            }
            set {
                this.gNSSField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public EconomicOperatorType02 EconomicOperator {
            get {
                return this.economicOperatorField;
            }
            set {
                this.economicOperatorField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public AddressType06 Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public PostcodeAddressType PostcodeAddress {
            get {
                return this.postcodeAddressField;
            }
            set {
                this.postcodeAddressField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public ContactPersonType01 ContactPerson {
            get {
                return this.contactPersonField;
            }
            set {
                this.contactPersonField = value;
            }
        }
    }
    
    [Serializable()]
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://ncts.dgtaxud.ec")]
    public class GoodsReferenceType01 {
        
        private string sequenceNumberField;
        
        private string declarationGoodsItemNumberField;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="integer")]
        public string sequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="integer")]
        public string declarationGoodsItemNumber {
            get {
                return this.declarationGoodsItemNumberField;
            }
            set {
                this.declarationGoodsItemNumberField = value;
            }
        }
    }
    
    [Serializable()]
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://ncts.dgtaxud.ec")]
    public class SealType01 {
        
        private string sequenceNumberField;
        
        private string identifierField;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="integer")]
        public string sequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
    }
    
    [Serializable()]
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://ncts.dgtaxud.ec")]
    public class TransportEquipmentType03 {
        
        private string sequenceNumberField;
        
        private string containerIdentificationNumberField;
        
        private string numberOfSealsField;
        
        private SealType01[] sealField;
        
        private GoodsReferenceType01[] goodsReferenceField;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="integer")]
        public string sequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string containerIdentificationNumber {
            get {
                return this.containerIdentificationNumberField;
            }
            set {
                this.containerIdentificationNumberField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="integer")]
        public string numberOfSeals {
            get {
                return this.numberOfSealsField;
            }
            set {
                this.numberOfSealsField = value;
            }
        }
        
        [XmlElementAttribute("Seal", Form=XmlSchemaForm.Unqualified)]
        public SealType01[] Seal {
            get {
                return this.sealField;
            }
            set {
                this.sealField = value;
            }
        }
        
        [XmlElementAttribute("GoodsReference", Form=XmlSchemaForm.Unqualified)]
        public GoodsReferenceType01[] GoodsReference {
            get {
                return this.goodsReferenceField;
            }
            set {
                this.goodsReferenceField = value;
            }
        }
    }
    
    [Serializable()]
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://ncts.dgtaxud.ec")]
    public class CarrierType06 {
        
        private string identificationNumberField;
        
        private ContactPersonType03 contactPersonField;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string identificationNumber {
            get {
                return this.identificationNumberField;
            }
            set {
                this.identificationNumberField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public ContactPersonType03 ContactPerson {
            get {
                return this.contactPersonField;
            }
            set {
                this.contactPersonField = value;
            }
        }
    }
    
    [Serializable()]
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://ncts.dgtaxud.ec")]
    public class ConsignmentType23 {
        
        private string countryOfDispatchField;
        
        private string countryOfDestinationField;
        
        private Flag containerIndicatorField;

        private bool containerIndicatorFieldSpecified;
        
        private string inlandModeOfTransportField;
        
        private string modeOfTransportAtTheBorderField;
        
        private decimal grossMassField;
        
        private string referenceNumberUCRField;
        
        private CarrierType06 carrierField;
        
        private ConsignorType10 consignorField;
        
        private ConsigneeType05 consigneeField;
        
        private AdditionalSupplyChainActorType01[] additionalSupplyChainActorField;
        
        private TransportEquipmentType03[] transportEquipmentField;
        
        private LocationOfGoodsType04 locationOfGoodsField;
        
        private DepartureTransportMeansType01[] departureTransportMeansField;
        
        private CountryOfRoutingOfConsignmentType02[] countryOfRoutingOfConsignmentField;
        
        private ActiveBorderTransportMeansType03[] activeBorderTransportMeansField;
        
        private PlaceOfLoadingType placeOfLoadingField;
        
        private PlaceOfUnloadingType placeOfUnloadingField;
        
        private PreviousDocumentType05[] previousDocumentField;
        
        private SupportingDocumentType03[] supportingDocumentField;
        
        private TransportDocumentType01[] transportDocumentField;
        
        private AdditionalReferenceType02[] additionalReferenceField;
        
        private AdditionalInformationType02[] additionalInformationField;
        
        private TransportChargesType01 transportChargesField;
        
        private HouseConsignmentType13[] houseConsignmentField;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string countryOfDispatch {
            get {
                return this.countryOfDispatchField;
            }
            set {
                this.countryOfDispatchField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string countryOfDestination {
            get {
                return this.countryOfDestinationField;
            }
            set {
                this.countryOfDestinationField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public Flag containerIndicator {
            get {
                return this.containerIndicatorField;
            }
            set {
                this.containerIndicatorField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool containerIndicatorSpecified {
            get {
                return this.containerIndicatorFieldSpecified;
            }
            set {
                this.containerIndicatorFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
        public string inlandModeOfTransport {
            get {
                return this.inlandModeOfTransportField;
            }
            set {
                this.inlandModeOfTransportField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
        public string modeOfTransportAtTheBorder {
            get {
                return this.modeOfTransportAtTheBorderField;
            }
            set {
                this.modeOfTransportAtTheBorderField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public decimal grossMass {
            get {
                return this.grossMassField;
            }
            set {
                this.grossMassField = value;
            }
        }

        [XmlElementAttribute(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string referenceNumberUCR {
            get {
                return this.referenceNumberUCRField;
            }
            set {
                this.referenceNumberUCRField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public CarrierType06 Carrier {
            get {
                return this.carrierField;
            }
            set {
                this.carrierField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public ConsignorType10 Consignor {
            get {
                return this.consignorField;
            }
            set {
                this.consignorField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public ConsigneeType05 Consignee {
            get {
                return this.consigneeField;
            }
            set {
                this.consigneeField = value;
            }
        }
        
        [XmlElementAttribute("AdditionalSupplyChainActor", Form=XmlSchemaForm.Unqualified)]
        public AdditionalSupplyChainActorType01[] AdditionalSupplyChainActor {
            get {
                return this.additionalSupplyChainActorField;
            }
            set {
                this.additionalSupplyChainActorField = value;
            }
        }
        
        [XmlElementAttribute("TransportEquipment", Form=XmlSchemaForm.Unqualified)]
        public TransportEquipmentType03[] TransportEquipment {
            get {
                return this.transportEquipmentField;
            }
            set {
                this.transportEquipmentField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public LocationOfGoodsType04 LocationOfGoods {
            get {
                return this.locationOfGoodsField;
            }
            set {
                this.locationOfGoodsField = value;
            }
        }
        
        [XmlElementAttribute("DepartureTransportMeans", Form=XmlSchemaForm.Unqualified)]
        public DepartureTransportMeansType01[] DepartureTransportMeans {
            get {
                return this.departureTransportMeansField;
            }
            set {
                this.departureTransportMeansField = value;
            }
        }
        
        [XmlElementAttribute("CountryOfRoutingOfConsignment", Form=XmlSchemaForm.Unqualified)]
        public CountryOfRoutingOfConsignmentType02[] CountryOfRoutingOfConsignment {
            get {
                return this.countryOfRoutingOfConsignmentField;
            }
            set {
                this.countryOfRoutingOfConsignmentField = value;
            }
        }
        
        [XmlElementAttribute("ActiveBorderTransportMeans", Form=XmlSchemaForm.Unqualified)]
        public ActiveBorderTransportMeansType03[] ActiveBorderTransportMeans {
            get {
                return this.activeBorderTransportMeansField;
            }
            set {
                this.activeBorderTransportMeansField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public PlaceOfLoadingType PlaceOfLoading {
            get {
                return this.placeOfLoadingField;
            }
            set {
                this.placeOfLoadingField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public PlaceOfUnloadingType PlaceOfUnloading {
            get {
                return this.placeOfUnloadingField;
            }
            set {
                this.placeOfUnloadingField = value;
            }
        }
        
        [XmlElementAttribute("PreviousDocument", Form=XmlSchemaForm.Unqualified)]
        public PreviousDocumentType05[] PreviousDocument {
            get {
                return this.previousDocumentField;
            }
            set {
                this.previousDocumentField = value;
            }
        }
        
        [XmlElementAttribute("SupportingDocument", Form=XmlSchemaForm.Unqualified)]
        public SupportingDocumentType03[] SupportingDocument {
            get {
                return this.supportingDocumentField;
            }
            set {
                this.supportingDocumentField = value;
            }
        }
        
        [XmlElementAttribute("TransportDocument", Form=XmlSchemaForm.Unqualified)]
        public TransportDocumentType01[] TransportDocument {
            get {
                return this.transportDocumentField;
            }
            set {
                this.transportDocumentField = value;
            }
        }
        
        [XmlElementAttribute("AdditionalReference", Form=XmlSchemaForm.Unqualified)]
        public AdditionalReferenceType02[] AdditionalReference {
            get {
                return this.additionalReferenceField;
            }
            set {
                this.additionalReferenceField = value;
            }
        }
        
        [XmlElementAttribute("AdditionalInformation", Form=XmlSchemaForm.Unqualified)]
        public AdditionalInformationType02[] AdditionalInformation {
            get {
                return this.additionalInformationField;
            }
            set {
                this.additionalInformationField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public TransportChargesType01 TransportCharges {
            get {
                return this.transportChargesField;
            }
            set {
                this.transportChargesField = value;
            }
        }
        
        [XmlElementAttribute("HouseConsignment", Form=XmlSchemaForm.Unqualified)]
        public HouseConsignmentType13[] HouseConsignment {
            get {
                return this.houseConsignmentField;
            }
            set {
                this.houseConsignmentField = value;
            }
        }
    }
    
    [Serializable()]
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://ncts.dgtaxud.ec")]
    public class GuaranteeReferenceType03 {
        
        private string sequenceNumberField;
        
        private string gRNField;
        
        private string accessCodeField;
        
        private decimal amountToBeCoveredField;
        
        private string currencyField;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="integer")]
        public string sequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string GRN {
            get {
                return this.gRNField;
            }
            set {
                this.gRNField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string accessCode {
            get {
                return this.accessCodeField;
            }
            set {
                this.accessCodeField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public decimal amountToBeCovered {
            get {
                return this.amountToBeCoveredField;
            }
            set {
                this.amountToBeCoveredField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
        public string currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
    }
    
    [Serializable()]
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://ncts.dgtaxud.ec")]
    public class GuaranteeType05 {
        
        private string sequenceNumberField;
        
        private string guaranteeTypeField;
        
        private string otherGuaranteeReferenceField;
        
        private GuaranteeReferenceType03[] guaranteeReferenceField;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="integer")]
        public string sequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string guaranteeType {
            get {
                return this.guaranteeTypeField;
            }
            set {
                this.guaranteeTypeField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string otherGuaranteeReference {
            get {
                return this.otherGuaranteeReferenceField;
            }
            set {
                this.otherGuaranteeReferenceField = value;
            }
        }
        
        [XmlElementAttribute("GuaranteeReference", Form=XmlSchemaForm.Unqualified)]
        public GuaranteeReferenceType03[] GuaranteeReference {
            get {
                return this.guaranteeReferenceField;
            }
            set {
                this.guaranteeReferenceField = value;
            }
        }
    }
    
    [Serializable()]
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://ncts.dgtaxud.ec")]
    public class RepresentativeType06 {
        
        private string identificationNumberField;
        
        private string statusField;
        
        private ContactPersonType03 contactPersonField;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string identificationNumber {
            get {
                return this.identificationNumberField;
            }
            set {
                this.identificationNumberField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public ContactPersonType03 ContactPerson {
            get {
                return this.contactPersonField;
            }
            set {
                this.contactPersonField = value;
            }
        }
    }
    
    [Serializable()]
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://ncts.dgtaxud.ec")]
    public class HolderOfTheTransitProcedureType23 {
        
        private string identificationNumberField;
        
        private string tIRHolderIdentificationNumberField;
        
        private string nameField;
        
        private AddressType14 addressField;
        
        private ContactPersonType03 contactPersonField;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string identificationNumber {
            get {
                return this.identificationNumberField;
            }
            set {
                this.identificationNumberField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TIRHolderIdentificationNumber {
            get {
                return this.tIRHolderIdentificationNumberField;
            }
            set {
                this.tIRHolderIdentificationNumberField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public AddressType14 Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public ContactPersonType03 ContactPerson {
            get {
                return this.contactPersonField;
            }
            set {
                this.contactPersonField = value;
            }
        }
    }
    
    [Serializable()]
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://ncts.dgtaxud.ec")]
    public class CustomsOfficeOfExitForTransitDeclaredType02 {
        
        private string sequenceNumberField;
        
        private string referenceNumberField;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="integer")]
        public string sequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string referenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
    }
    
    [Serializable()]
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://ncts.dgtaxud.ec")]
    public class CustomsOfficeOfTransitDeclaredType06 {
        
        private string sequenceNumberField;
        
        private string referenceNumberField;
        
        private System.DateTime arrivalDateAndTimeEstimatedField;

        private bool arrivalDateAndTimeEstimatedFieldSpecified;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="integer")]
        public string sequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string referenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public System.DateTime arrivalDateAndTimeEstimated {
            get {
                return this.arrivalDateAndTimeEstimatedField;
            }
            set {
                this.arrivalDateAndTimeEstimatedField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool arrivalDateAndTimeEstimatedSpecified {
            get {
                return this.arrivalDateAndTimeEstimatedFieldSpecified;
            }
            set {
                this.arrivalDateAndTimeEstimatedFieldSpecified = value;
            }
        }
    }
    
    [Serializable()]
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://ncts.dgtaxud.ec")]
    public class CustomsOfficeOfDestinationDeclaredType01 {
        
        private string referenceNumberField;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string referenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
    }
    
    [Serializable()]
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://ncts.dgtaxud.ec")]
    public class CustomsOfficeOfDepartureType05 {
        
        private string referenceNumberField;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string referenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
    }
}
