using System;
using System.Diagnostics;
using System.Xml.Serialization;
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.Ncts.Messages;

namespace Fendezo.Melreno.Ncts.CC007A {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ntks:transit:messages")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="ntks:transit:messages", IsNullable=false)]
    public class description {
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class CONNR3Type {
        
        private string conNumNR31Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ConNumNR31 {
            get {
                return this.conNumNR31Field;
            }
            set {
                this.conNumNR31Field = value;
            }
        }
    }
}
