using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3A11
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class ActiveBorderTransportMeansType22
    {
        private string identificationNumberField;

        private string typeOfIdentificationField;

        private string typeOfMeansOfTransportField;

        private string nationalityField;

        private string modeOfTransportField;

        private ActualDateAndTimeOfDepartureType actualDateAndTimeOfDepartureField;

        private EstimatedDateAndTimeOfDepartureType estimatedDateAndTimeOfDepartureField;

        private EstimatedDateAndTimeOfArrivalType estimatedDateAndTimeOfArrivalField;

        private CountriesOfRoutingOfMeansOfTransportType03[] countriesOfRoutingOfMeansOfTransportField;

        public string identificationNumber
        {
            get => this.identificationNumberField;
            set => this.identificationNumberField = value;
        }
        
        [XmlElement(DataType="token")]
        public string typeOfIdentification
        {
            get => this.typeOfIdentificationField;
            set => this.typeOfIdentificationField = value;
        }
        
        [XmlElement(DataType="token")]
        public string typeOfMeansOfTransport
        {
            get => this.typeOfMeansOfTransportField;
            set => this.typeOfMeansOfTransportField = value;
        }
        
        [XmlElement(DataType="token")]
        public string nationality
        {
            get => this.nationalityField;
            set => this.nationalityField = value;
        }
        
        [XmlElement(DataType="token")]
        public string ModeOfTransport
        {
            get => this.modeOfTransportField;
            set => this.modeOfTransportField = value;
        }
        
        public ActualDateAndTimeOfDepartureType actualDateAndTimeOfDeparture
        {
            get => this.actualDateAndTimeOfDepartureField;
            set => this.actualDateAndTimeOfDepartureField = value;
        }
        
        public EstimatedDateAndTimeOfDepartureType estimatedDateAndTimeOfDeparture
        {
            get => this.estimatedDateAndTimeOfDepartureField;
            set => this.estimatedDateAndTimeOfDepartureField = value;
        }
        
        public EstimatedDateAndTimeOfArrivalType estimatedDateAndTimeOfArrival
        {
            get => this.estimatedDateAndTimeOfArrivalField;
            set => this.estimatedDateAndTimeOfArrivalField = value;
        }
        
        [XmlElement("countriesOfRoutingOfMeansOfTransport")]
        public CountriesOfRoutingOfMeansOfTransportType03[] countriesOfRoutingOfMeansOfTransport
        {
            get => this.countriesOfRoutingOfMeansOfTransportField;
            set => this.countriesOfRoutingOfMeansOfTransportField = value;
        }
    }
}
