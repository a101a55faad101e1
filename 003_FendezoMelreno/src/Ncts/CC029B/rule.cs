using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Ncts.CC029B
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ntks:transit:messages")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="ntks:transit:messages", IsNullable=false)]
    public class rule {
        
        private string nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
}
