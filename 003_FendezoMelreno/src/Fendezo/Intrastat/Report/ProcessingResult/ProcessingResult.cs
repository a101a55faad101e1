namespace Fendezo.Intrastat.Report.ProcessingResult {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cgi-lt.com/r1q/res/crsh/v1")]
    public partial class ProcessingResult {
        
        private VersionHeader versionHeaderField;
        
        private ItemChoiceType itemElementNameField;
        
        private object itemField;
        
        /// <remarks/>
        public VersionHeader VersionHeader {
            get {
                return this.versionHeaderField;
            }
            set {
                this.versionHeaderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CorrectStructureProcessingResult", typeof(CorrectStructureProcessingResult))]
        [System.Xml.Serialization.XmlElementAttribute("UnexpectedExceptionMessage", typeof(UnexpectedExceptionMessage))]
        [System.Xml.Serialization.XmlElementAttribute("WrongStructureMessage", typeof(WrongStructureMessage))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cgi-sk.com/INTRA/report/processing_result/v2")]
    public partial class CorrectStructureProcessingResult {
        
        private bool acceptedField;
        
        private bool acceptedFieldSpecified;
        
        private object itemField;
        
        private string referenceField;
        
        private string localReferenceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RuleApplicationResult", typeof(RuleApplicationResult))]
        [System.Xml.Serialization.XmlElementAttribute("ReportSubmissionResult", typeof(ReportSubmissionResult))]
        [System.Xml.Serialization.XmlElementAttribute("ReportVersionStatusProcessingResult", typeof(ReportVersionStatusProcessingResult))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public bool Accepted {
            get {
                return this.acceptedField;
            }
            set {
                this.acceptedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcceptedSpecified {
            get {
                return this.acceptedFieldSpecified;
            }
            set {
                this.acceptedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        /// <remarks/>
        public string LocalReference {
            get {
                return this.localReferenceField;
            }
            set {
                this.localReferenceField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cgi-sk.com/INTRA/report/processing_result/v2")]
    public partial class RuleApplicationResult {
        
        private RuleImpactST impactField;
        
        private RuleMessageType ruleMessageTypeField;
        
        private string tradingPartnerStatisticsObjectField;
        
        private ReportVersion reportVersionField;
        
        /// <remarks/>
        public RuleImpactST Impact {
            get {
                return this.impactField;
            }
            set {
                this.impactField = value;
            }
        }
        
        /// <remarks/>
        public RuleMessageType RuleMessageType {
            get {
                return this.ruleMessageTypeField;
            }
            set {
                this.ruleMessageTypeField = value;
            }
        }
        
        /// <remarks/>
        public string TradingPartnerStatisticsObject {
            get {
                return this.tradingPartnerStatisticsObjectField;
            }
            set {
                this.tradingPartnerStatisticsObjectField = value;
            }
        }
        
        /// <remarks/>
        public ReportVersion ReportVersion {
            get {
                return this.reportVersionField;
            }
            set {
                this.reportVersionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cgi-sk.com/INTRA/report/processing_result/v2")]
    public partial class RuleMessageType {
        
        private string codeField;
        
        private string titleField;
        
        private string explanationField;

        private string friendlyTitleField;

        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }

        /// <remarks/>
        public string FriendlyTitle
        {

            get
            {
                return this.friendlyTitleField;
            }

            set
            {
                this.friendlyTitleField =  value;
            }
        }
        /// <remarks/>
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public string Explanation {
            get {
                return this.explanationField;
            }
            set {
                this.explanationField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cgi-sk.com/INTRA/report/processing_result/v2")]
    public partial class ReportVersion {
        
        private int intraPeriodIDField;
        
        private int declarationOwnerIDField;

        private int declarationOwnerCounterpartIDField;

        private int declarationReporterIDField;

        private TradeDirectionST tradeDirectionField;
        
        private int versionNumberField;
        
        /// <remarks/>
        public int IntraPeriodID {
            get {
                return this.intraPeriodIDField;
            }
            set {
                this.intraPeriodIDField = value;
            }
        }
        
        /// <remarks/>
        public int DeclarationOwnerID {
            get {
                return this.declarationOwnerIDField;
            }
            set {
                this.declarationOwnerIDField = value;
            }
        }


        /// <remarks/>
        public int DeclarationOwnerCounterpartID
        {
            get
            {
                return this.declarationOwnerCounterpartIDField;
            }
            set
            {
                this.declarationOwnerCounterpartIDField = value;
            }
        }


        /// <remarks/>
        public int DeclarationReporterID
        {
            get
            {
                return this.declarationReporterIDField;
            }
            set
            {
                this.declarationReporterIDField = value;
            }
        }

        /// <remarks/>
        public TradeDirectionST TradeDirection {
            get {
                return this.tradeDirectionField;
            }
            set {
                this.tradeDirectionField = value;
            }
        }
        
        /// <remarks/>
        public int VersionNumber {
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
    public enum RuleImpactST {
        
        /// <remarks/>
        ERROR,
        
        /// <remarks/>
        WARNING,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum TradeDirectionST {
        
        /// <remarks/>
        IMPORT,
        
        /// <remarks/>
        EXPORT,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cgi-sk.com/INTRA/report/processing_result/v2")]
    public partial class ReportSubmissionResult {
        
        private ReportVersion reportVersionField;
        
        private decimal turnoverValueField;
        
        private int referenceIDField;

        private int declarationItemsCountField;
        
        /// <remarks/>
        public ReportVersion ReportVersion {
            get {
                return this.reportVersionField;
            }
            set {
                this.reportVersionField = value;
            }
        }
        
        /// <remarks/>
        public decimal TurnoverValue {
            get {
                return this.turnoverValueField;
            }
            set {
                this.turnoverValueField = value;
            }
        }
        
        /// <remarks/>
        public int ReferenceID {
            get {
                return this.referenceIDField;
            }
            set {
                this.referenceIDField = value;
            }
        }


        /// <remarks/>
        public int DeclarationItemsCount
        {
            get
            {
                return this.declarationItemsCountField;
            }
            set
            {
                this.declarationItemsCountField = value;
            }
        }

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cgi-sk.com/INTRA/report/processing_result/v2")]
    public partial class ReportVersionStatusProcessingResult {
        
        private ReportVersionStatusST reportVersionStautsField;
        
        /// <remarks/>
        public ReportVersionStatusST ReportVersionStauts {
            get {
                return this.reportVersionStautsField;
            }
            set {
                this.reportVersionStautsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum ReportVersionStatusST {
        
        /// <remarks/>
        PREPARED,
        
        /// <remarks/>
        ACCEPTED,
        
        /// <remarks/>
        REJECTED,

        /// <remarks/>
        SUBMITTED,

        /// <remarks/>
        Accept,

        /// <remarks/>
        Null,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cgi-sk.com/INTRA/report/processing_result/v2")]
    public partial class UnexpectedExceptionMessage {
        
        private string friendlyTextField;
        
        private string exceptionClassField;
        
        private string exceptionFriendlyMessageField;
        
        private string exceptionStackTraceField;
        
        /// <remarks/>
        public string FriendlyText {
            get {
                return this.friendlyTextField;
            }
            set {
                this.friendlyTextField = value;
            }
        }
        
        /// <remarks/>
        public string ExceptionClass {
            get {
                return this.exceptionClassField;
            }
            set {
                this.exceptionClassField = value;
            }
        }
        
        /// <remarks/>
        public string ExceptionFriendlyMessage {
            get {
                return this.exceptionFriendlyMessageField;
            }
            set {
                this.exceptionFriendlyMessageField = value;
            }
        }
        
        /// <remarks/>
        public string ExceptionStackTrace {
            get {
                return this.exceptionStackTraceField;
            }
            set {
                this.exceptionStackTraceField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cgi-sk.com/INTRA/report/processing_result/v2")]
    public partial class WrongStructureMessage {
        
        private string genericMessageField;
        
        private VersionHeaderValidationError[] versionHeaderValidationErrorField;
        
        private ValidationMessage[] validationMessagesField;
        
        /// <remarks/>
        public string GenericMessage {
            get {
                return this.genericMessageField;
            }
            set {
                this.genericMessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("VersionHeaderValidationError", IsNullable=false)]
        public VersionHeaderValidationError[] VersionHeaderValidationErrors {
            get {
                return this.versionHeaderValidationErrorField;
            }
            set {
                this.versionHeaderValidationErrorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ValidationMessage", IsNullable=false)]
        public ValidationMessage[] ValidationMessages {
            get {
                return this.validationMessagesField;
            }
            set {
                this.validationMessagesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cgi-sk.com/INTRA/generic_patterns/v11")]
    public partial class VersionHeaderValidationError {
        
        private System.DateTime timestampField;

        private bool timestampFieldSpecified;
        
        private string friendlyTextField;
        
        private string relativeLineNumberField;
        
        /// <remarks/>
        public System.DateTime Timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified {
            get {
                return this.timestampFieldSpecified;
            }
            set {
                this.timestampFieldSpecified = value;
            }
        }


        
        /// <remarks/>
        public string FriendlyText {
            get {
                return this.friendlyTextField;
            }
            set {
                this.friendlyTextField = value;
            }
        }
        
        /// <remarks/>
        public string RelativeLineNumber {
            get {
                return this.relativeLineNumberField;
            }
            set {
                this.relativeLineNumberField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        CorrectStructureProcessingResult,
        
        /// <remarks/>
        UnexpectedExceptionMessage,
        
        /// <remarks/>
        WrongStructureMessage,
    }
}
