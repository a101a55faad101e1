using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3F29
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class ConsignmentMasterLevelType99 {
        
        private AdditionalSupplyChainActorType06[] additionalSupplyChainActorField;
        
        private CarrierType09 carrierField;
        
        private ConsignmentHouseLevelType108[] consignmentHouseLevelField;
        
        private PlaceOfLoadingType02 placeOfLoadingField;
        
        private ReferenceNumberUCRType referenceNumberUCRField;
        
        private PlaceOfUnloadingType02 placeOfUnloadingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("additionalSupplyChainActor")]
        public AdditionalSupplyChainActorType06[] additionalSupplyChainActor {
            get {
                return this.additionalSupplyChainActorField;
            }
            set {
                this.additionalSupplyChainActorField = value;
            }
        }
        
        /// <remarks/>
        public CarrierType09 carrier {
            get {
                return this.carrierField;
            }
            set {
                this.carrierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("consignmentHouseLevel")]
        public ConsignmentHouseLevelType108[] consignmentHouseLevel {
            get {
                return this.consignmentHouseLevelField;
            }
            set {
                this.consignmentHouseLevelField = value;
            }
        }
        
        /// <remarks/>
        public PlaceOfLoadingType02 placeOfLoading {
            get {
                return this.placeOfLoadingField;
            }
            set {
                this.placeOfLoadingField = value;
            }
        }
        
        /// <remarks/>
        public ReferenceNumberUCRType referenceNumberUCR {
            get {
                return this.referenceNumberUCRField;
            }
            set {
                this.referenceNumberUCRField = value;
            }
        }
        
        /// <remarks/>
        public PlaceOfUnloadingType02 placeOfUnloading {
            get {
                return this.placeOfUnloadingField;
            }
            set {
                this.placeOfUnloadingField = value;
            }
        }
    }
}
