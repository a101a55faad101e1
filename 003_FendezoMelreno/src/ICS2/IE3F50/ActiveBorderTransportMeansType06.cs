using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3F50
{
    [System.Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class ActiveBorderTransportMeansType06 {
        
        private string typeOfMeansOfTransportField;
        
        private string modeOfTransportField;
        
        private ActualDateAndTimeOfDepartureType actualDateAndTimeOfDepartureField;
        
        private EstimatedDateAndTimeOfDepartureType estimatedDateAndTimeOfDepartureField;
        
        private EstimatedDateAndTimeOfArrivalType estimatedDateAndTimeOfArrivalField;
        
        private string conveyanceReferenceNumberField;
        
        private CountriesOfRoutingOfMeansOfTransportType[] countriesOfRoutingOfMeansOfTransportField;
        
        [XmlElement(DataType="token")]
        public string typeOfMeansOfTransport {
            get {
                return this.typeOfMeansOfTransportField;
            }
            set {
                this.typeOfMeansOfTransportField = value;
            }
        }
        
        [XmlElement(DataType="token")]
        public string ModeOfTransport {
            get {
                return this.modeOfTransportField;
            }
            set {
                this.modeOfTransportField = value;
            }
        }
        
        public ActualDateAndTimeOfDepartureType actualDateAndTimeOfDeparture {
            get {
                return this.actualDateAndTimeOfDepartureField;
            }
            set {
                this.actualDateAndTimeOfDepartureField = value;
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
        
        [XmlElement("countriesOfRoutingOfMeansOfTransport")]
        public CountriesOfRoutingOfMeansOfTransportType[] countriesOfRoutingOfMeansOfTransport {
            get {
                return this.countriesOfRoutingOfMeansOfTransportField;
            }
            set {
                this.countriesOfRoutingOfMeansOfTransportField = value;
            }
        }
    }
}
