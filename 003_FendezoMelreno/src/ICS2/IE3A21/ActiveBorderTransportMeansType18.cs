using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3A21
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public partial class ActiveBorderTransportMeansType18 {
        
        private string identificationNumberField;
        
        private string typeOfIdentificationField;
        
        private string modeOfTransportField;
        
        private EstimatedDateAndTimeOfDepartureType estimatedDateAndTimeOfDepartureField;
        
        private EstimatedDateAndTimeOfArrivalType estimatedDateAndTimeOfArrivalField;
        
        private string conveyanceReferenceNumberField;
        
        private CountriesOfRoutingOfMeansOfTransportType03[] countriesOfRoutingOfMeansOfTransportField;
        
        public string identificationNumber {
            get {
                return this.identificationNumberField;
            }
            set {
                this.identificationNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string typeOfIdentification {
            get {
                return this.typeOfIdentificationField;
            }
            set {
                this.typeOfIdentificationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ModeOfTransport {
            get {
                return this.modeOfTransportField;
            }
            set {
                this.modeOfTransportField = value;
            }
        }
        
        public EstimatedDateAndTimeOfDepartureType estimatedDateAndTimeOfDeparture {
            get {
                return this.estimatedDateAndTimeOfDepartureField;
            }
            set {
                this.estimatedDateAndTimeOfDepartureField = value;
            }
        }
        
        public EstimatedDateAndTimeOfArrivalType estimatedDateAndTimeOfArrival {
            get {
                return this.estimatedDateAndTimeOfArrivalField;
            }
            set {
                this.estimatedDateAndTimeOfArrivalField = value;
            }
        }
        
        public string conveyanceReferenceNumber {
            get {
                return this.conveyanceReferenceNumberField;
            }
            set {
                this.conveyanceReferenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("countriesOfRoutingOfMeansOfTransport")]
        public CountriesOfRoutingOfMeansOfTransportType03[] countriesOfRoutingOfMeansOfTransport {
            get {
                return this.countriesOfRoutingOfMeansOfTransportField;
            }
            set {
                this.countriesOfRoutingOfMeansOfTransportField = value;
            }
        }
    }
}
