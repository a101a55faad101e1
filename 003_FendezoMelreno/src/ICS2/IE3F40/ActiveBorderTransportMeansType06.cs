using System;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3F40
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:3")]
    public partial class ActiveBorderTransportMeansType06
    {
        private string typeOfMeansOfTransportField;

        private string modeOfTransportField;

        private ActualDateAndTimeOfDepartureType actualDateAndTimeOfDepartureField;

        private EstimatedDateAndTimeOfDepartureType estimatedDateAndTimeOfDepartureField;

        private EstimatedDateAndTimeOfArrivalType estimatedDateAndTimeOfArrivalField;

        private string conveyanceReferenceNumberField;

        private CountriesOfRoutingOfMeansOfTransportType[] countriesOfRoutingOfMeansOfTransportField;

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
        public string typeOfMeansOfTransport
        {
            get
            {
                return this.typeOfMeansOfTransportField;
            }
            set
            {
                this.typeOfMeansOfTransportField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
        public string ModeOfTransport
        {
            get
            {
                return this.modeOfTransportField;
            }
            set
            {
                this.modeOfTransportField = value;
            }
        }

        /// <remarks/>
        public ActualDateAndTimeOfDepartureType actualDateAndTimeOfDeparture
        {
            get
            {
                return this.actualDateAndTimeOfDepartureField;
            }
            set
            {
                this.actualDateAndTimeOfDepartureField = value;
            }
        }

        /// <remarks/>
        public EstimatedDateAndTimeOfDepartureType estimatedDateAndTimeOfDeparture
        {
            get
            {
                return this.estimatedDateAndTimeOfDepartureField;
            }
            set
            {
                this.estimatedDateAndTimeOfDepartureField = value;
            }
        }

        /// <remarks/>
        public EstimatedDateAndTimeOfArrivalType estimatedDateAndTimeOfArrival
        {
            get
            {
                return this.estimatedDateAndTimeOfArrivalField;
            }
            set
            {
                this.estimatedDateAndTimeOfArrivalField = value;
            }
        }

        /// <remarks/>
        public string conveyanceReferenceNumber
        {
            get
            {
                return this.conveyanceReferenceNumberField;
            }
            set
            {
                this.conveyanceReferenceNumberField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("countriesOfRoutingOfMeansOfTransport")]
        public CountriesOfRoutingOfMeansOfTransportType[] countriesOfRoutingOfMeansOfTransport
        {
            get
            {
                return this.countriesOfRoutingOfMeansOfTransportField;
            }
            set
            {
                this.countriesOfRoutingOfMeansOfTransportField = value;
            }
        }
    }
}
