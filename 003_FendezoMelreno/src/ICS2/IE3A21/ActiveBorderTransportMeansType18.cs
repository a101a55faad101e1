using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3A21
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class ActiveBorderTransportMeansType18 {
        
        private string modeOfTransportField;
        
        private ActualDateAndTimeOfDepartureType actualDateAndTimeOfDepartureField;
        
        private EstimatedDateAndTimeOfArrivalType estimatedDateAndTimeOfArrivalField;
        
        private string conveyanceReferenceNumberField;
        
        private CountriesOfRoutingOfMeansOfTransportType03[] countriesOfRoutingOfMeansOfTransportField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ModeOfTransport {
            get {
                return this.modeOfTransportField;
            }
            set {
                this.modeOfTransportField = value;
            }
        }
        
        /// <remarks/>
        public ActualDateAndTimeOfDepartureType actualDateAndTimeOfDeparture {
            get {
                return this.actualDateAndTimeOfDepartureField;
            }
            set {
                this.actualDateAndTimeOfDepartureField = value;
            }
        }
        
        /// <remarks/>
        public EstimatedDateAndTimeOfArrivalType estimatedDateAndTimeOfArrival {
            get {
                return this.estimatedDateAndTimeOfArrivalField;
            }
            set {
                this.estimatedDateAndTimeOfArrivalField = value;
            }
        }
        
        /// <remarks/>
        public string conveyanceReferenceNumber {
            get {
                return this.conveyanceReferenceNumberField;
            }
            set {
                this.conveyanceReferenceNumberField = value;
            }
        }
        
        /// <remarks/>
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
