using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Xml.Schema;
using Microsoft.VisualBasic;
using System.ComponentModel;

namespace Fendezo.Melreno.ICS2.IE3R03
{
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public partial class ScreeningMethodType {
        
        private string methodField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
    }
}
