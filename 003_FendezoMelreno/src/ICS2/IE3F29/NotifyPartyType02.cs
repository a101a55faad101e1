using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3F29
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public class NotifyPartyType02
    {

        private string nameField;

        private string identificationNumberField;

        private string typeOfPersonField;

        private AddressType addressField;

        private CommunicationType[] communicationField;

        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string identificationNumber
        {
            get
            {
                return this.identificationNumberField;
            }
            set
            {
                this.identificationNumberField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string typeOfPerson
        {
            get
            {
                return this.typeOfPersonField;
            }
            set
            {
                this.typeOfPersonField = value;
            }
        }

        public AddressType address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }

        [XmlElement("communication")]
        public CommunicationType[] communication
        {
            get
            {
                return this.communicationField;
            }
            set
            {
                this.communicationField = value;
            }
        }
    }
}
