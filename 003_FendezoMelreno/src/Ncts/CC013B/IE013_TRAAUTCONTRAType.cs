namespace Fendezo.Melreno.Ncts.CC013B {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE013_TRAAUTCONTRAType {
        
        private string tINTRA59Field;
        
        public string TINTRA59 {
            get {
                return this.tINTRA59Field;
            }
            set {
                this.tINTRA59Field = value;
            }
        }
    }
}
