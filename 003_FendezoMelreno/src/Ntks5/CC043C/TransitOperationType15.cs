using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;

namespace Fendezo.Melreno.Ntks5.CC043C {
    
    [Serializable()]
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://ncts.dgtaxud.ec")]
    public class TransitOperationType15 {
        
        private string mRNField;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string MRN {
            get {
                return this.mRNField;
            }
            set {
                this.mRNField = value;
            }
        }
    }
}
