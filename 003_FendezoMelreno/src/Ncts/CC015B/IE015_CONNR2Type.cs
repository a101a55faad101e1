namespace Fendezo.Melreno.Ncts.CC015B {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class IE015_CONNR2Type {
        
        private string conNumNR21Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ConNumNR21 {
            get {
                return this.conNumNR21Field;
            }
            set {
                this.conNumNR21Field = value;
            }
        }
    }
}
