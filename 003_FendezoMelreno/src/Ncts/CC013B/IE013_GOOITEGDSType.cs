namespace Fendezo.Melreno.Ncts.CC013B {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE013_GOOITEGDSType {
        
        private string iteNumGDS7Field;
        
        private string comCodTarCodGDS10Field;
        
        private string decTypGDS15Field;
        
        private string gooDesGDS23Field;
        
        private string gooDesGDS23LNGField;
        
        private decimal groMasGDS46Field;
        
        private bool groMasGDS46FieldSpecified;
        
        private decimal netMasGDS48Field;
        
        private bool netMasGDS48FieldSpecified;
        
        private string couOfDisGDS58Field;
        
        private string couOfDesGDS59Field;
        
        private string metOfPayGDI12Field;
        
        private string comRefNumGIM1Field;
        
        private string uNDanGooCodGDI1Field;
        
        private IE013_PREADMREFAR2Type[] pREADMREFAR2Field;
        
        private IE013_PRODOCDC2Type[] pRODOCDC2Field;
        
        private IE013_SPEMENMT2Type[] sPEMENMT2Field;
        
        private TRACONCO2Type tRACONCO2Field;
        
        private TRACONCE2Type tRACONCE2Field;
        
        private IE013_CONNR2Type[] cONNR2Field;
        
        private IE013_PACGS2Type[] pACGS2Field;
        
        private IE013_SGICODSD2Type[] sGICODSD2Field;
        
        private IE013_TRACORSECGOO021Type tRACORSECGOO021Field;
        
        private IE013_TRACONSECGOO013Type tRACONSECGOO013Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IteNumGDS7 {
            get {
                return this.iteNumGDS7Field;
            }
            set {
                this.iteNumGDS7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ComCodTarCodGDS10 {
            get {
                return this.comCodTarCodGDS10Field;
            }
            set {
                this.comCodTarCodGDS10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DecTypGDS15 {
            get {
                return this.decTypGDS15Field;
            }
            set {
                this.decTypGDS15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string GooDesGDS23 {
            get {
                return this.gooDesGDS23Field;
            }
            set {
                this.gooDesGDS23Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string GooDesGDS23LNG {
            get {
                return this.gooDesGDS23LNGField;
            }
            set {
                this.gooDesGDS23LNGField = value;
            }
        }
        
        /// <remarks/>
        public decimal GroMasGDS46 {
            get {
                return this.groMasGDS46Field;
            }
            set {
                this.groMasGDS46Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GroMasGDS46Specified {
            get {
                return this.groMasGDS46FieldSpecified;
            }
            set {
                this.groMasGDS46FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal NetMasGDS48 {
            get {
                return this.netMasGDS48Field;
            }
            set {
                this.netMasGDS48Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetMasGDS48Specified {
            get {
                return this.netMasGDS48FieldSpecified;
            }
            set {
                this.netMasGDS48FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouOfDisGDS58 {
            get {
                return this.couOfDisGDS58Field;
            }
            set {
                this.couOfDisGDS58Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouOfDesGDS59 {
            get {
                return this.couOfDesGDS59Field;
            }
            set {
                this.couOfDesGDS59Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MetOfPayGDI12 {
            get {
                return this.metOfPayGDI12Field;
            }
            set {
                this.metOfPayGDI12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ComRefNumGIM1 {
            get {
                return this.comRefNumGIM1Field;
            }
            set {
                this.comRefNumGIM1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string UNDanGooCodGDI1 {
            get {
                return this.uNDanGooCodGDI1Field;
            }
            set {
                this.uNDanGooCodGDI1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PREADMREFAR2")]
        public IE013_PREADMREFAR2Type[] PREADMREFAR2 {
            get {
                return this.pREADMREFAR2Field;
            }
            set {
                this.pREADMREFAR2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PRODOCDC2")]
        public IE013_PRODOCDC2Type[] PRODOCDC2 {
            get {
                return this.pRODOCDC2Field;
            }
            set {
                this.pRODOCDC2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SPEMENMT2")]
        public IE013_SPEMENMT2Type[] SPEMENMT2 {
            get {
                return this.sPEMENMT2Field;
            }
            set {
                this.sPEMENMT2Field = value;
            }
        }
        
        /// <remarks/>
        public TRACONCO2Type TRACONCO2 {
            get {
                return this.tRACONCO2Field;
            }
            set {
                this.tRACONCO2Field = value;
            }
        }
        
        /// <remarks/>
        public TRACONCE2Type TRACONCE2 {
            get {
                return this.tRACONCE2Field;
            }
            set {
                this.tRACONCE2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CONNR2")]
        public IE013_CONNR2Type[] CONNR2 {
            get {
                return this.cONNR2Field;
            }
            set {
                this.cONNR2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PACGS2")]
        public IE013_PACGS2Type[] PACGS2 {
            get {
                return this.pACGS2Field;
            }
            set {
                this.pACGS2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SGICODSD2")]
        public IE013_SGICODSD2Type[] SGICODSD2 {
            get {
                return this.sGICODSD2Field;
            }
            set {
                this.sGICODSD2Field = value;
            }
        }
        
        /// <remarks/>
        public IE013_TRACORSECGOO021Type TRACORSECGOO021 {
            get {
                return this.tRACORSECGOO021Field;
            }
            set {
                this.tRACORSECGOO021Field = value;
            }
        }
        
        /// <remarks/>
        public IE013_TRACONSECGOO013Type TRACONSECGOO013 {
            get {
                return this.tRACONSECGOO013Field;
            }
            set {
                this.tRACONSECGOO013Field = value;
            }
        }
    }
}
