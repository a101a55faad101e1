using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Xml.Schema;
using Microsoft.VisualBasic;
using System.ComponentModel;

namespace Fendezo.Melreno.ICS2.IE3F11
{
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public partial class TransportDocumentHouseLevelType {
        
        private string documentNumberField;
        
        private string typeField;
        
        public string documentNumber {
            get {
                return this.documentNumberField;
            }
            set {
                this.documentNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
