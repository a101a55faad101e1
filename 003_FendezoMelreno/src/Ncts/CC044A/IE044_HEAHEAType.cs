namespace Fendezo.Melreno.Ncts.CC044A {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class IE044_HEAHEAType {
        
        private string docNumHEA5Field;
        
        private string ideOfMeaOfTraAtDHEA78Field;
        
        private string ideOfMeaOfTraAtDHEA78LNGField;
        
        private string natOfMeaOfTraAtDHEA80Field;
        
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
        public bool IdeOfMeaOfTraAtDHEA78Specified {
            get {
                return this.ideOfMeaOfTraAtDHEA78Specified;
            }
            set {
                this.ideOfMeaOfTraAtDHEA78Specified = value;
            }
        }
        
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
        
        private bool ideOfMeaOfTraAtDHEA78Specified = true;
        
        private bool ideOfMeaOfTraAtDHEA78LNGSpecified = true;
        
        private bool natOfMeaOfTraAtDHEA80Specified = true;
        
        private bool totNumOfPacHEA306Specified = true;
    }
}
