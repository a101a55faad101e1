namespace Fendezo.Intrastat.Report.ProcessingResult {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cgi-sk.com/INTRA/generic_patterns/v11")]
    public partial class ValidationMessage {
    }
}
