using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3F34
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PassiveBorderTransportMeansType {
        
        private string identificationNumberField;
        
        private string typeOfIdentificationField;
        
        private string typeOfMeansOfTransportField;
        
        private string nationalityField;
        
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
        public string typeOfMeansOfTransport {
            get {
                return this.typeOfMeansOfTransportField;
            }
            set {
                this.typeOfMeansOfTransportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string nationality {
            get {
                return this.nationalityField;
            }
            set {
                this.nationalityField = value;
            }
        }
    }
}
