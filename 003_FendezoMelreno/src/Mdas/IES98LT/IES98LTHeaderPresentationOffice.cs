using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace Fendezo.Melreno.Mdas.IES98LT
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IES98LT.xsd")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IES98LTHeaderPresentationOffice {
     
        private string referenceNumberField;
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string referenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
    }
  
}
