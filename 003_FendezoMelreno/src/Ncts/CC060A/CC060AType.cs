namespace Fendezo.Melreno.Ncts.CC060A {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    [System.Xml.Serialization.XmlRootAttribute("CC060A", Namespace="ntks:transit:messages", IsNullable=false)]
    public class CC060AType : Fendezo.Melreno.Ncts.Messages.NctsMessageBase, Fendezo.Melreno.Ncts.Messages.INctsMessage, Fendezo.Melreno.Customs.Messages.ICustomsMessage {
        
        private SyntaxIdentifier synIdeMES1Field;
        
        private string synVerNumMES2Field;
        
        private string mesSenMES3Field;
        
        private string senIdeCodQuaMES4Field;
        
        private string mesRecMES6Field;
        
        private string recIdeCodQuaMES7Field;
        
        private string datOfPreMES9Field;
        
        private string timOfPreMES10Field;
        
        private string intConRefMES11Field;
        
        private string recRefMES12Field;
        
        private string recRefQuaMES13Field;
        
        private string appRefMES14Field;
        
        private string priMES15Field;
        
        private string ackReqMES16Field;
        
        private string comAgrIdMES17Field;
        
        private string tesIndMES18Field;
        
        private string mesIdeMES19Field;
        
        private MessageTypes mesTypMES20Field;
        
        private string comAccRefMES21Field;
        
        private string mesSeqNumMES22Field;
        
        private string firAndLasTraMES23Field;
        
        private IE060_HEAHEAType hEAHEAField;
        
        private IE060_TRAPRIPC1Type tRAPRIPC1Field;
        
        private IE060_CUSOFFDEPEPTType cUSOFFDEPEPTField;
        
        public SyntaxIdentifier SynIdeMES1 {
            get {
                return this.synIdeMES1Field;
            }
            set {
                this.synIdeMES1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SynVerNumMES2 {
            get {
                return this.synVerNumMES2Field;
            }
            set {
                this.synVerNumMES2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MesSenMES3 {
            get {
                return this.mesSenMES3Field;
            }
            set {
                this.mesSenMES3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SenIdeCodQuaMES4 {
            get {
                return this.senIdeCodQuaMES4Field;
            }
            set {
                this.senIdeCodQuaMES4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MesRecMES6 {
            get {
                return this.mesRecMES6Field;
            }
            set {
                this.mesRecMES6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RecIdeCodQuaMES7 {
            get {
                return this.recIdeCodQuaMES7Field;
            }
            set {
                this.recIdeCodQuaMES7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DatOfPreMES9 {
            get {
                return this.datOfPreMES9Field;
            }
            set {
                this.datOfPreMES9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TimOfPreMES10 {
            get {
                return this.timOfPreMES10Field;
            }
            set {
                this.timOfPreMES10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IntConRefMES11 {
            get {
                return this.intConRefMES11Field;
            }
            set {
                this.intConRefMES11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RecRefMES12 {
            get {
                return this.recRefMES12Field;
            }
            set {
                this.recRefMES12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RecRefQuaMES13 {
            get {
                return this.recRefQuaMES13Field;
            }
            set {
                this.recRefQuaMES13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AppRefMES14 {
            get {
                return this.appRefMES14Field;
            }
            set {
                this.appRefMES14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PriMES15 {
            get {
                return this.priMES15Field;
            }
            set {
                this.priMES15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AckReqMES16 {
            get {
                return this.ackReqMES16Field;
            }
            set {
                this.ackReqMES16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ComAgrIdMES17 {
            get {
                return this.comAgrIdMES17Field;
            }
            set {
                this.comAgrIdMES17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TesIndMES18 {
            get {
                return this.tesIndMES18Field;
            }
            set {
                this.tesIndMES18Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MesIdeMES19 {
            get {
                return this.mesIdeMES19Field;
            }
            set {
                this.mesIdeMES19Field = value;
            }
        }
        
        public MessageTypes MesTypMES20 {
            get {
                return this.mesTypMES20Field;
            }
            set {
                this.mesTypMES20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ComAccRefMES21 {
            get {
                return this.comAccRefMES21Field;
            }
            set {
                this.comAccRefMES21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MesSeqNumMES22 {
            get {
                return this.mesSeqNumMES22Field;
            }
            set {
                this.mesSeqNumMES22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FirAndLasTraMES23 {
            get {
                return this.firAndLasTraMES23Field;
            }
            set {
                this.firAndLasTraMES23Field = value;
            }
        }
        
        public IE060_HEAHEAType HEAHEA {
            get {
                return this.hEAHEAField;
            }
            set {
                this.hEAHEAField = value;
            }
        }
        
        public IE060_TRAPRIPC1Type TRAPRIPC1 {
            get {
                return this.tRAPRIPC1Field;
            }
            set {
                this.tRAPRIPC1Field = value;
            }
        }
        
        public IE060_CUSOFFDEPEPTType CUSOFFDEPEPT {
            get {
                return this.cUSOFFDEPEPTField;
            }
            set {
                this.cUSOFFDEPEPTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SenIdeCodQuaMES4Specified {
            get {
                return this.senIdeCodQuaMES4Specified;
            }
            set {
                this.senIdeCodQuaMES4Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RecIdeCodQuaMES7Specified {
            get {
                return this.recIdeCodQuaMES7Specified;
            }
            set {
                this.recIdeCodQuaMES7Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RecRefMES12Specified {
            get {
                return this.recRefMES12Specified;
            }
            set {
                this.recRefMES12Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RecRefQuaMES13Specified {
            get {
                return this.recRefQuaMES13Specified;
            }
            set {
                this.recRefQuaMES13Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AppRefMES14Specified {
            get {
                return this.appRefMES14Specified;
            }
            set {
                this.appRefMES14Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriMES15Specified {
            get {
                return this.priMES15Specified;
            }
            set {
                this.priMES15Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AckReqMES16Specified {
            get {
                return this.ackReqMES16Specified;
            }
            set {
                this.ackReqMES16Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ComAgrIdMES17Specified {
            get {
                return this.comAgrIdMES17Specified;
            }
            set {
                this.comAgrIdMES17Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TesIndMES18Specified {
            get {
                return this.tesIndMES18Specified;
            }
            set {
                this.tesIndMES18Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ComAccRefMES21Specified {
            get {
                return this.comAccRefMES21Specified;
            }
            set {
                this.comAccRefMES21Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MesSeqNumMES22Specified {
            get {
                return this.mesSeqNumMES22Specified;
            }
            set {
                this.mesSeqNumMES22Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirAndLasTraMES23Specified {
            get {
                return this.firAndLasTraMES23Specified;
            }
            set {
                this.firAndLasTraMES23Specified = value;
            }
        }
        private bool senIdeCodQuaMES4Specified = true;
        private bool recIdeCodQuaMES7Specified = true;
        private bool recRefMES12Specified = true;
        private bool recRefQuaMES13Specified = true;
        private bool appRefMES14Specified = true;
        private bool priMES15Specified = true;
        private bool ackReqMES16Specified = true;
        private bool comAgrIdMES17Specified = true;
        private bool tesIndMES18Specified = true;
        private bool comAccRefMES21Specified = true;
        private bool mesSeqNumMES22Specified = true;
        private bool firAndLasTraMES23Specified = true;
    }
}
