namespace Fendezo.Melreno.Ncts.CC051B {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class VALLIMNONECLIMType {
        
        private string notValForOthConPLIM2Field;
        
        /// <remarks/>
        public string NotValForOthConPLIM2 {
            get {
                return this.notValForOthConPLIM2Field;
            }
            set {
                this.notValForOthConPLIM2Field = value;
            }
        }
    }
}
