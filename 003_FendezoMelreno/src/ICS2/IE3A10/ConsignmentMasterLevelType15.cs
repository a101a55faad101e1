using System.Diagnostics;
using System.Xml.Serialization;
namespace Fendezo.Melreno.ICS2.IE3A10 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class ConsignmentMasterLevelType15 {
        
        private CarrierType02 carrierField;
        
        private ConsignmentHouseLevelType11 consignmentHouseLevelField;
        
        private PlaceOfLoadingType placeOfLoadingField;
        
        private TransportDocumentMasterLevelType02 transportDocumentMasterLevelField;
        
        private PlaceOfUnloadingType placeOfUnloadingField;
        
        public CarrierType02 carrier {
            get {
                return this.carrierField;
            }
            set {
                this.carrierField = value;
            }
        }
        
        public ConsignmentHouseLevelType11 consignmentHouseLevel {
            get {
                return this.consignmentHouseLevelField;
            }
            set {
                this.consignmentHouseLevelField = value;
            }
        }
        
        public PlaceOfLoadingType placeOfLoading {
            get {
                return this.placeOfLoadingField;
            }
            set {
                this.placeOfLoadingField = value;
            }
        }
        
        public TransportDocumentMasterLevelType02 transportDocumentMasterLevel {
            get {
                return this.transportDocumentMasterLevelField;
            }
            set {
                this.transportDocumentMasterLevelField = value;
            }
        }
        
        public PlaceOfUnloadingType placeOfUnloading {
            get {
                return this.placeOfUnloadingField;
            }
            set {
                this.placeOfUnloadingField = value;
            }
        }
    }
}
