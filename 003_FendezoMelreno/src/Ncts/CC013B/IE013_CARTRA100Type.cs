using System.Xml.Serialization;

namespace Fendezo.Melreno.Ncts.CC013B {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE013_CARTRA100Type {
        
        private string namCARTRA121Field;
        
        private string strAndNumCARTRA254Field;
        
        private string posCodCARTRA121Field;
        
        private string citCARTRA789Field;
        
        private string couCodCARTRA587Field;
        
        private string nADCARTRA121Field;
        
        private string tINCARTRA254Field;
        
        private bool namCARTRA121Specified = true;
        
        private bool strAndNumCARTRA254Specified = true;
        
        private bool posCodCARTRA121Specified = true;
        
        private bool citCARTRA789Specified = true;
        
        private bool couCodCARTRA587Specified = true;
        
        private bool nADCARTRA121Specified = true;
        
        private bool tINCARTRA254Specified = true;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NamCARTRA121 {
            get {
                return this.namCARTRA121Field;
            }
            set {
                this.namCARTRA121Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StrAndNumCARTRA254 {
            get {
                return this.strAndNumCARTRA254Field;
            }
            set {
                this.strAndNumCARTRA254Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PosCodCARTRA121 {
            get {
                return this.posCodCARTRA121Field;
            }
            set {
                this.posCodCARTRA121Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CitCARTRA789 {
            get {
                return this.citCARTRA789Field;
            }
            set {
                this.citCARTRA789Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouCodCARTRA587 {
            get {
                return this.couCodCARTRA587Field;
            }
            set {
                this.couCodCARTRA587Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NADCARTRA121 {
            get {
                return this.nADCARTRA121Field;
            }
            set {
                this.nADCARTRA121Field = value;
            }
        }

        public string TINCARTRA254 {
            get {
                return this.tINCARTRA254Field;
            }
            set {
                this.tINCARTRA254Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NamCARTRA121Specified {
            get {
                return this.namCARTRA121Specified;
            }
            set {
                this.namCARTRA121Specified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StrAndNumCARTRA254Specified {
            get {
                return this.strAndNumCARTRA254Specified;
            }
            set {
                this.strAndNumCARTRA254Specified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PosCodCARTRA121Specified {
            get {
                return this.posCodCARTRA121Specified;
            }
            set {
                this.posCodCARTRA121Specified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CitCARTRA789Specified {
            get {
                return this.citCARTRA789Specified;
            }
            set {
                this.citCARTRA789Specified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CouCodCARTRA587Specified {
            get {
                return this.couCodCARTRA587Specified;
            }
            set {
                this.couCodCARTRA587Specified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NADCARTRA121Specified {
            get {
                return this.nADCARTRA121Specified;
            }
            set {
                this.nADCARTRA121Specified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TINCARTRA254Specified {
            get {
                return this.tINCARTRA254Specified;
            }
            set {
                this.tINCARTRA254Specified = value;
            }
        }
    }
}
