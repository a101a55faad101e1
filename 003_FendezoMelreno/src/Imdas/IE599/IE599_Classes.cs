using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Imdas.IE599 {

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class GoodsShipmentCT {
    
    private System.DateTime dateOfAcceptanceField;
    
    private bool dateOfAcceptanceFieldSpecified;
    
    private string countryOfDestinationField;
    
    private string countryOfExportField;
    
    private string natureOfTransactionField;
    
    private PreviousDocumentGSCT[] previousDocumentField;
    
    private AdditionalInformationCT[] additionalInformationField;
    
    private SupportingDocumentGSCT[] supportingDocumentField;
    
    private AdditionalReferenceCT[] additionalReferenceField;

    private WarehouseCT warehouseField;

    private AdditionalSupplyChainActorCT[] additionalSupplyChainActorField;

    private DeliveryTermsCT deliveryTermsField;
    
    private MasterConsignmentOfGoodsShipmentCT consignmentField;
    
    private GovernmentAgencyGoodsItemCT[] goodsItemField;
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public System.DateTime dateOfAcceptance {
        get {
            return this.dateOfAcceptanceField;
        }
        set {
            this.dateOfAcceptanceField = value;
        }
    }
    
    [XmlIgnoreAttribute()]
    public bool dateOfAcceptanceSpecified {
        get {
            return this.dateOfAcceptanceFieldSpecified;
        }
        set {
            this.dateOfAcceptanceFieldSpecified = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string countryOfDestination {
        get {
            return this.countryOfDestinationField;
        }
        set {
            this.countryOfDestinationField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string countryOfExport {
        get {
            return this.countryOfExportField;
        }
        set {
            this.countryOfExportField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string natureOfTransaction {
        get {
            return this.natureOfTransactionField;
        }
        set {
            this.natureOfTransactionField = value;
        }
    }
    
    [XmlElementAttribute("PreviousDocument", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public PreviousDocumentGSCT[] PreviousDocument {
        get {
            return this.previousDocumentField;
        }
        set {
            this.previousDocumentField = value;
        }
    }
    
    [XmlElementAttribute("AdditionalInformation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public AdditionalInformationCT[] AdditionalInformation {
        get {
            return this.additionalInformationField;
        }
        set {
            this.additionalInformationField = value;
        }
    }
    
    [XmlElementAttribute("SupportingDocument", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SupportingDocumentGSCT[] SupportingDocument {
        get {
            return this.supportingDocumentField;
        }
        set {
            this.supportingDocumentField = value;
        }
    }
    
    [XmlElementAttribute("AdditionalReference", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public AdditionalReferenceCT[] AdditionalReference {
        get {
            return this.additionalReferenceField;
        }
        set {
            this.additionalReferenceField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public WarehouseCT Warehouse {
        get {
            return this.warehouseField;
        }
        set {
            this.warehouseField = value;
        }
    }
    
    [XmlElementAttribute("AdditionalSupplyChainActor", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public AdditionalSupplyChainActorCT[] AdditionalSupplyChainActor {
        get {
            return this.additionalSupplyChainActorField;
        }
        set {
            this.additionalSupplyChainActorField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DeliveryTermsCT DeliveryTerms {
        get {
            return this.deliveryTermsField;
        }
        set {
            this.deliveryTermsField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MasterConsignmentOfGoodsShipmentCT Consignment {
        get {
            return this.consignmentField;
        }
        set {
            this.consignmentField = value;
        }
    }
    
    [XmlElementAttribute("GoodsItem", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GovernmentAgencyGoodsItemCT[] GoodsItem {
        get {
            return this.goodsItemField;
        }
        set {
            this.goodsItemField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class SupervisingCustomsOfficeCT {
    
    private string referenceNumberField;
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string referenceNumber {
        get {
            return this.referenceNumberField;
        }
        set {
            this.referenceNumberField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class CustomsOfficeOfPresentationCT {
    
    private string referenceNumberField;
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string referenceNumber {
        get {
            return this.referenceNumberField;
        }
        set {
            this.referenceNumberField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class CustomsOfficeOfDestinationCT {
    
    private string referenceNumberField;
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string referenceNumber {
        get {
            return this.referenceNumberField;
        }
        set {
            this.referenceNumberField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class CustomsOfficeOfExportCT {
    
    private string referenceNumberField;
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string referenceNumber {
        get {
            return this.referenceNumberField;
        }
        set {
            this.referenceNumberField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class CustomsOfficeOfExitActualCT {
    
    private string referenceNumberField;
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string referenceNumber {
        get {
            return this.referenceNumberField;
        }
        set {
            this.referenceNumberField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class CustomsOfficeOfExitCT {
    
    private string referenceNumberField;
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string referenceNumber {
        get {
            return this.referenceNumberField;
        }
        set {
            this.referenceNumberField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class RepresentativeContactPersonCT {
    
    private string sequenceNumberField;
    
    private string nameField;
    
    private string phoneNumberField;
    
    private string eMailAddressField;
    
    public RepresentativeContactPersonCT() {
        this.sequenceNumberField = "1";
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
    public string sequenceNumber {
        get {
            return this.sequenceNumberField;
        }
        set {
            this.sequenceNumberField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string phoneNumber {
        get {
            return this.phoneNumberField;
        }
        set {
            this.phoneNumberField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string eMailAddress {
        get {
            return this.eMailAddressField;
        }
        set {
            this.eMailAddressField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class RepresentativeCT {
    
    private string identificationNumberField;
    
    private string statusField;
    
    private RepresentativeContactPersonCT[] contactPersonField;
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string identificationNumber {
        get {
            return this.identificationNumberField;
        }
        set {
            this.identificationNumberField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string status {
        get {
            return this.statusField;
        }
        set {
            this.statusField = value;
        }
    }
    
    [XmlElementAttribute("ContactPerson", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public RepresentativeContactPersonCT[] ContactPerson {
        get {
            return this.contactPersonField;
        }
        set {
            this.contactPersonField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class DeclarantContactPersonCT {
    
    private string sequenceNumberField;
    
    private string nameField;
    
    private string phoneNumberField;
    
    private string eMailAddressField;
    
    public DeclarantContactPersonCT() {
        this.sequenceNumberField = "1";
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
    public string sequenceNumber {
        get {
            return this.sequenceNumberField;
        }
        set {
            this.sequenceNumberField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string phoneNumber {
        get {
            return this.phoneNumberField;
        }
        set {
            this.phoneNumberField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string eMailAddress {
        get {
            return this.eMailAddressField;
        }
        set {
            this.eMailAddressField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class DeclarantAddressCT {
    
    private string streetAndNumberField;
    
    private string postcodeField;
    
    private string cityField;
    
    private string countryField;
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string streetAndNumber {
        get {
            return this.streetAndNumberField;
        }
        set {
            this.streetAndNumberField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string postcode {
        get {
            return this.postcodeField;
        }
        set {
            this.postcodeField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string city {
        get {
            return this.cityField;
        }
        set {
            this.cityField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string country {
        get {
            return this.countryField;
        }
        set {
            this.countryField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class DeclarantCT {
    
    private string nameField;
    
    private string identificationNumberField;
    
    private DeclarantAddressCT addressField;
    
    private DeclarantContactPersonCT[] contactPersonField;
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string identificationNumber {
        get {
            return this.identificationNumberField;
        }
        set {
            this.identificationNumberField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DeclarantAddressCT Address {
        get {
            return this.addressField;
        }
        set {
            this.addressField = value;
        }
    }
    
    [XmlElementAttribute("ContactPerson", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DeclarantContactPersonCT[] ContactPerson {
        get {
            return this.contactPersonField;
        }
        set {
            this.contactPersonField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class ExporterAddressCT {
    
    private string streetAndNumberField;
    
    private string postcodeField;
    
    private string cityField;
    
    private string countryField;
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string streetAndNumber {
        get {
            return this.streetAndNumberField;
        }
        set {
            this.streetAndNumberField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string postcode {
        get {
            return this.postcodeField;
        }
        set {
            this.postcodeField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string city {
        get {
            return this.cityField;
        }
        set {
            this.cityField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string country {
        get {
            return this.countryField;
        }
        set {
            this.countryField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class ExporterCT {
    
    private string nameField;
    
    private string identificationNumberField;
    
    private ExporterAddressCT addressField;
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string identificationNumber {
        get {
            return this.identificationNumberField;
        }
        set {
            this.identificationNumberField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ExporterAddressCT Address {
        get {
            return this.addressField;
        }
        set {
            this.addressField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class AuthorisationDCT {
    
    private string sequenceNumberField;
    
    private string typeField;
    
    private string referenceNumberField;
    
    private string holderOfAuthorisationField;
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
    public string sequenceNumber {
        get {
            return this.sequenceNumberField;
        }
        set {
            this.sequenceNumberField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string type {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string referenceNumber {
        get {
            return this.referenceNumberField;
        }
        set {
            this.referenceNumberField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string holderOfAuthorisation {
        get {
            return this.holderOfAuthorisationField;
        }
        set {
            this.holderOfAuthorisationField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class DeferredPaymentCT {
    
    private string sequenceNumberField;
    
    private string deferredPaymentField;
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
    public string sequenceNumber {
        get {
            return this.sequenceNumberField;
        }
        set {
            this.sequenceNumberField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string deferredPayment {
        get {
            return this.deferredPaymentField;
        }
        set {
            this.deferredPaymentField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class PostClearanceCT {
    
    private string decisionReferenceNumberField;
    
    private string decisionTypeField;
    
    private System.DateTime decisionDateField;
    
    private string decisionIssuingOfficeField;
    
    private string decisionAnnexReferenceNumberField;
    
    private string decisionAnnexTypeField;
    
    private byte[] decisionAnnexContentField;
    
    private OperationChangeCT[] changeField;
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string decisionReferenceNumber {
        get {
            return this.decisionReferenceNumberField;
        }
        set {
            this.decisionReferenceNumberField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string decisionType {
        get {
            return this.decisionTypeField;
        }
        set {
            this.decisionTypeField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
    public System.DateTime decisionDate {
        get {
            return this.decisionDateField;
        }
        set {
            this.decisionDateField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string decisionIssuingOffice {
        get {
            return this.decisionIssuingOfficeField;
        }
        set {
            this.decisionIssuingOfficeField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string decisionAnnexReferenceNumber {
        get {
            return this.decisionAnnexReferenceNumberField;
        }
        set {
            this.decisionAnnexReferenceNumberField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string decisionAnnexType {
        get {
            return this.decisionAnnexTypeField;
        }
        set {
            this.decisionAnnexTypeField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
    public byte[] decisionAnnexContent {
        get {
            return this.decisionAnnexContentField;
        }
        set {
            this.decisionAnnexContentField = value;
        }
    }
    
    [XmlElementAttribute("Change", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public OperationChangeCT[] Change {
        get {
            return this.changeField;
        }
        set {
            this.changeField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class OperationChangeCT {
    
    private string sequenceNumberField;
    
    private string pointerField;
    
    private string valueBeforeField;
    
    private string valueAfterField;
    
    public OperationChangeCT() {
        this.sequenceNumberField = "1";
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
    public string sequenceNumber {
        get {
            return this.sequenceNumberField;
        }
        set {
            this.sequenceNumberField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string pointer {
        get {
            return this.pointerField;
        }
        set {
            this.pointerField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string valueBefore {
        get {
            return this.valueBeforeField;
        }
        set {
            this.valueBeforeField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string valueAfter {
        get {
            return this.valueAfterField;
        }
        set {
            this.valueAfterField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class OtherThingsToReportCT {
    
    private string controlInfoField;
    
    private string exitResultsInfoField;
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string controlInfo {
        get {
            return this.controlInfoField;
        }
        set {
            this.controlInfoField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string exitResultsInfo {
        get {
            return this.exitResultsInfoField;
        }
        set {
            this.exitResultsInfoField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class ExitControlResultCT {
    
    private string codeField;
    
    private System.DateTime exitDateField;
    
    private bool exitDateFieldSpecified;
    
    private System.DateTime exitStoppedDateField;
    
    private bool exitStoppedDateFieldSpecified;
    
    private bool stateOfSealsField;
    
    private bool stateOfSealsFieldSpecified;
    
    private OperationChangeCT[] changeField;
    
    private DiscrepancyCT[] discrepancyField;
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string code {
        get {
            return this.codeField;
        }
        set {
            this.codeField = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
    public System.DateTime exitDate {
        get {
            return this.exitDateField;
        }
        set {
            this.exitDateField = value;
        }
    }
    
    [XmlIgnoreAttribute()]
    public bool exitDateSpecified {
        get {
            return this.exitDateFieldSpecified;
        }
        set {
            this.exitDateFieldSpecified = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
    public System.DateTime exitStoppedDate {
        get {
            return this.exitStoppedDateField;
        }
        set {
            this.exitStoppedDateField = value;
        }
    }
    
    [XmlIgnoreAttribute()]
    public bool exitStoppedDateSpecified {
        get {
            return this.exitStoppedDateFieldSpecified;
        }
        set {
            this.exitStoppedDateFieldSpecified = value;
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool stateOfSeals {
        get {
            return this.stateOfSealsField;
        }
        set {
            this.stateOfSealsField = value;
        }
    }
    
    [XmlIgnoreAttribute()]
    public bool stateOfSealsSpecified {
        get {
            return this.stateOfSealsFieldSpecified;
        }
        set {
            this.stateOfSealsFieldSpecified = value;
        }
    }
    
    [XmlElementAttribute("Change", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public OperationChangeCT[] Change {
        get {
            return this.changeField;
        }
        set {
            this.changeField = value;
        }
    }
    
    [XmlElementAttribute("Discrepancy", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DiscrepancyCT[] Discrepancy {
        get {
            return this.discrepancyField;
        }
        set {
            this.discrepancyField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
[XmlRootAttribute("Transforms", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class TransformsType {
    
    private TransformType[] transformField;
    
    [XmlElementAttribute("Transform")]
    public TransformType[] Transform {
        get {
            return this.transformField;
        }
        set {
            this.transformField = value;
        }
    }
}
}
