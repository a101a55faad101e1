namespace Fendezo.Melreno.Ncts.CC043A {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class IE043_HEAHEAType {
        
        private string docNumHEA5Field;
        
        private string typOfDecHEA24Field;
        
        private string couOfDesCodHEA30Field;
        
        private string couOfDisCodHEA55Field;
        
        private string ideOfMeaOfTraAtDHEA78Field;
        
        private string ideOfMeaOfTraAtDHEA78LNGField;
        
        private string natOfMeaOfTraAtDHEA80Field;
        
        private string conIndHEA96Field;
        
        private string accDatHEA158Field;
        
        private string totNumOfIteHEA305Field;
        
        private string totNumOfPacHEA306Field;
        
        private decimal totGroMasHEA307Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DocNumHEA5 {
            get {
                return this.docNumHEA5Field;
            }
            set {
                this.docNumHEA5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypOfDecHEA24 {
            get {
                return this.typOfDecHEA24Field;
            }
            set {
                this.typOfDecHEA24Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouOfDesCodHEA30 {
            get {
                return this.couOfDesCodHEA30Field;
            }
            set {
                this.couOfDesCodHEA30Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouOfDisCodHEA55 {
            get {
                return this.couOfDisCodHEA55Field;
            }
            set {
                this.couOfDisCodHEA55Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IdeOfMeaOfTraAtDHEA78 {
            get {
                return this.ideOfMeaOfTraAtDHEA78Field;
            }
            set {
                this.ideOfMeaOfTraAtDHEA78Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IdeOfMeaOfTraAtDHEA78LNG {
            get {
                return this.ideOfMeaOfTraAtDHEA78LNGField;
            }
            set {
                this.ideOfMeaOfTraAtDHEA78LNGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NatOfMeaOfTraAtDHEA80 {
            get {
                return this.natOfMeaOfTraAtDHEA80Field;
            }
            set {
                this.natOfMeaOfTraAtDHEA80Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ConIndHEA96 {
            get {
                return this.conIndHEA96Field;
            }
            set {
                this.conIndHEA96Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AccDatHEA158 {
            get {
                return this.accDatHEA158Field;
            }
            set {
                this.accDatHEA158Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TotNumOfIteHEA305 {
            get {
                return this.totNumOfIteHEA305Field;
            }
            set {
                this.totNumOfIteHEA305Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TotNumOfPacHEA306 {
            get {
                return this.totNumOfPacHEA306Field;
            }
            set {
                this.totNumOfPacHEA306Field = value;
            }
        }
        
        /// <remarks/>
        public decimal TotGroMasHEA307 {
            get {
                return this.totGroMasHEA307Field;
            }
            set {
                this.totGroMasHEA307Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypOfDecHEA24Specified {
            get {
                return this.typOfDecHEA24Specified;
            }
            set {
                this.typOfDecHEA24Specified = value;
            }
        }
        
        private bool typOfDecHEA24Specified = true;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CouOfDesCodHEA30Specified {
            get {
                return this.couOfDesCodHEA30Specified;
            }
            set {
                this.couOfDesCodHEA30Specified = value;
            }
        }
        
        private bool couOfDesCodHEA30Specified = true;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CouOfDisCodHEA55Specified {
            get {
                return this.couOfDisCodHEA55Specified;
            }
            set {
                this.couOfDisCodHEA55Specified = value;
            }
        }
        
        private bool couOfDisCodHEA55Specified = true;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdeOfMeaOfTraAtDHEA78Specified {
            get {
                return this.ideOfMeaOfTraAtDHEA78Specified;
            }
            set {
                this.ideOfMeaOfTraAtDHEA78Specified = value;
            }
        }
        
        private bool ideOfMeaOfTraAtDHEA78Specified = true;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdeOfMeaOfTraAtDHEA78LNGSpecified {
            get {
                return this.ideOfMeaOfTraAtDHEA78LNGSpecified;
            }
            set {
                this.ideOfMeaOfTraAtDHEA78LNGSpecified = value;
            }
        }
        
        private bool ideOfMeaOfTraAtDHEA78LNGSpecified = true;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NatOfMeaOfTraAtDHEA80Specified {
            get {
                return this.natOfMeaOfTraAtDHEA80Specified;
            }
            set {
                this.natOfMeaOfTraAtDHEA80Specified = value;
            }
        }
        
        private bool natOfMeaOfTraAtDHEA80Specified = true;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConIndHEA96Specified {
            get {
                return this.conIndHEA96Specified;
            }
            set {
                this.conIndHEA96Specified = value;
            }
        }
        
        private bool conIndHEA96Specified = true;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccDatHEA158Specified {
            get {
                return this.accDatHEA158Specified;
            }
            set {
                this.accDatHEA158Specified = value;
            }
        }
        
        private bool accDatHEA158Specified = true;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotNumOfIteHEA305Specified {
            get {
                return this.totNumOfIteHEA305Specified;
            }
            set {
                this.totNumOfIteHEA305Specified = value;
            }
        }
        
        private bool totNumOfIteHEA305Specified = true;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotNumOfPacHEA306Specified {
            get {
                return this.totNumOfPacHEA306Specified;
            }
            set {
                this.totNumOfPacHEA306Specified = value;
            }
        }
        
        private bool totNumOfPacHEA306Specified = true;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotGroMasHEA307Specified {
            get {
                return this.totGroMasHEA307Specified;
            }
            set {
                this.totGroMasHEA307Specified = value;
            }
        }
        
        private bool totGroMasHEA307Specified = true;
    }
}
