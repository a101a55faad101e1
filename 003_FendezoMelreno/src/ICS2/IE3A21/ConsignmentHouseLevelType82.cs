using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3A21
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class ConsignmentHouseLevelType82 {
        private string containerIndicatorField;
        private decimal totalGrossMassField;
        private PlaceOfAcceptanceType03 placeOfAcceptanceField;
        private SupportingDocumentsType[] supportingDocumentsField;
        private AdditionalInformationType[] additionalInformationField;
        private AdditionalSupplyChainActorType06[] additionalSupplyChainActorField;
        private ConsigneeType consigneeField;
        private GoodsItemType70[] goodsItemField;
        private ConsignorType consignorField;
        private TransportChargesType02 transportChargesField;
        private PlaceOfDeliveryType03 placeOfDeliveryField;
        private CountriesOfRoutingOfConsignmentType03[] countriesOfRoutingOfConsignmentField;
        private NotifyPartyType02 notifyPartyField;
        private TransportDocumentHouseLevelType02 transportDocumentHouseLevelField;
        private TransportEquipmentType[] transportEquipmentField;
        private ReferenceNumberUCRType referenceNumberUCRField;

        [System.Xml.Serialization.XmlElement(DataType = "token")]
        public string containerIndicator {
            get { return containerIndicatorField; }
            set { containerIndicatorField = value; }
        }

        public decimal totalGrossMass {
            get { return totalGrossMassField; }
            set { totalGrossMassField = value; }
        }

        public PlaceOfAcceptanceType03 placeOfAcceptance {
            get { return placeOfAcceptanceField; }
            set { placeOfAcceptanceField = value; }
        }

        [System.Xml.Serialization.XmlElement("supportingDocuments")]
        public SupportingDocumentsType[] supportingDocuments {
            get { return supportingDocumentsField; }
            set { supportingDocumentsField = value; }
        }

        [System.Xml.Serialization.XmlElement("additionalInformation")]
        public AdditionalInformationType[] additionalInformation {
            get { return additionalInformationField; }
            set { additionalInformationField = value; }
        }

        [System.Xml.Serialization.XmlElement("additionalSupplyChainActor")]
        public AdditionalSupplyChainActorType06[] additionalSupplyChainActor {
            get { return additionalSupplyChainActorField; }
            set { additionalSupplyChainActorField = value; }
        }

        public ConsigneeType consignee {
            get { return consigneeField; }
            set { consigneeField = value; }
        }

        [System.Xml.Serialization.XmlElement("goodsItem")]
        public GoodsItemType70[] goodsItem {
            get { return goodsItemField; }
            set { goodsItemField = value; }
        }

        public ConsignorType consignor {
            get { return consignorField; }
            set { consignorField = value; }
        }

        public TransportChargesType02 transportCharges {
            get { return transportChargesField; }
            set { transportChargesField = value; }
        }

        public PlaceOfDeliveryType03 placeOfDelivery {
            get { return placeOfDeliveryField; }
            set { placeOfDeliveryField = value; }
        }

        [System.Xml.Serialization.XmlElement("countriesOfRoutingOfConsignment")]
        public CountriesOfRoutingOfConsignmentType03[] countriesOfRoutingOfConsignment {
            get { return countriesOfRoutingOfConsignmentField; }
            set { countriesOfRoutingOfConsignmentField = value; }
        }

        public NotifyPartyType02 notifyParty {
            get { return notifyPartyField; }
            set { notifyPartyField = value; }
        }

        public TransportDocumentHouseLevelType02 transportDocumentHouseLevel {
            get { return transportDocumentHouseLevelField; }
            set { transportDocumentHouseLevelField = value; }
        }

        [System.Xml.Serialization.XmlElement("transportEquipment")]
        public TransportEquipmentType[] transportEquipment {
            get { return transportEquipmentField; }
            set { transportEquipmentField = value; }
        }

        public ReferenceNumberUCRType referenceNumberUCR {
            get { return referenceNumberUCRField; }
            set { referenceNumberUCRField = value; }
        }
    }
}
