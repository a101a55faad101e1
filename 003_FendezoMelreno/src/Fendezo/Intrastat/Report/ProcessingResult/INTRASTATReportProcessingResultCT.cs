namespace Fendezo.Intrastat.Report.ProcessingResult {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("INTRASTATReportProcessingResult", Namespace="", IsNullable=false)]
    public class INTRASTATReportProcessingResultCT : IdaisMessageBase {
        
        private string correlationMessageIdentifierField;
        
        private object itemField;
        
        /// <remarks/>
        public string CorrelationMessageIdentifier {
            get {
                return this.correlationMessageIdentifierField;
            }
            set {
                this.correlationMessageIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CorrectStructureProcessingResult", typeof(CorrectStructureProcessingResultCT))]
        [System.Xml.Serialization.XmlElementAttribute("WrongStructureMessage", typeof(string))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CorrectStructureProcessingResultCT {
        
        private DocumentRegistrationCT customsDocumentRegistrationField;
        
        private ProcessingResultCT processingResultField;
        
        /// <remarks/>
        public DocumentRegistrationCT CustomsDocumentRegistration {
            get {
                return this.customsDocumentRegistrationField;
            }
            set {
                this.customsDocumentRegistrationField = value;
            }
        }
        
        /// <remarks/>
        public ProcessingResultCT ProcessingResult {
            get {
                return this.processingResultField;
            }
            set {
                this.processingResultField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DocumentRegistrationCT {
        
        private string registrationNumberField;
        
        private string versionNumberField;
        
        /// <remarks/>
        public string RegistrationNumber {
            get {
                return this.registrationNumberField;
            }
            set {
                this.registrationNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string VersionNumber {
            get {
                return this.versionNumberField;
            }
            set {
                this.versionNumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProcessingResultCT {
        
        private ReportVersionStatusST reportVersionStatusField;
        
        private string reportProcessingMessageField;
        
        private TriggeredValidationRuleCT[] triggeredValidationRuleListField;
        
        /// <remarks/>
        public ReportVersionStatusST ReportVersionStatus {
            get {
                return this.reportVersionStatusField;
            }
            set {
                this.reportVersionStatusField = value;
            }
        }
        
        /// <remarks/>
        public string ReportProcessingMessage {
            get {
                return this.reportProcessingMessageField;
            }
            set {
                this.reportProcessingMessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TriggeredValidationRule", IsNullable=false)]
        public TriggeredValidationRuleCT[] TriggeredValidationRuleList {
            get {
                return this.triggeredValidationRuleListField;
            }
            set {
                this.triggeredValidationRuleListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TriggeredValidationRuleCT {
        
        private string reportItemNumberField;
        
        private RuleImpactST ruleImpactField;
        
        private string ruleCodeField;
        
        private RuleMessageCT[] ruleMessageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ReportItemNumber {
            get {
                return this.reportItemNumberField;
            }
            set {
                this.reportItemNumberField = value;
            }
        }
        
        /// <remarks/>
        public RuleImpactST RuleImpact {
            get {
                return this.ruleImpactField;
            }
            set {
                this.ruleImpactField = value;
            }
        }
        
        /// <remarks/>
        public string RuleCode {
            get {
                return this.ruleCodeField;
            }
            set {
                this.ruleCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RuleMessage")]
        public RuleMessageCT[] RuleMessage {
            get {
                return this.ruleMessageField;
            }
            set {
                this.ruleMessageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RuleMessageCT {
        
        private string messageTextField;
        
        /// <remarks/>
        public string MessageText {
            get {
                return this.messageTextField;
            }
            set {
                this.messageTextField = value;
            }
        }
    }
}
