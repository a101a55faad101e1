namespace Fendezo.Melreno.Ncts.CC045A {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "ntks:transit:messages")]
    public class IE045_GUARANTORType
    {
        private string namGU620Field;

        private string strAndNumGU621Field;

        private string posCodGU622Field;

        private string citGU623Field;

        private string couGU624Field;

        private string nADLNGGUField;

        private string tINGU626Field;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string NamGU620
        {
            get
            {
                return this.namGU620Field;
            }
            set
            {
                this.namGU620Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string StrAndNumGU621
        {
            get
            {
                return this.strAndNumGU621Field;
            }
            set
            {
                this.strAndNumGU621Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PosCodGU622
        {
            get
            {
                return this.posCodGU622Field;
            }
            set
            {
                this.posCodGU622Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CitGU623
        {
            get
            {
                return this.citGU623Field;
            }
            set
            {
                this.citGU623Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CouGU624
        {
            get
            {
                return this.couGU624Field;
            }
            set
            {
                this.couGU624Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string NADLNGGU
        {
            get
            {
                return this.nADLNGGUField;
            }
            set
            {
                this.nADLNGGUField = value;
            }
        }

        public string TINGU626
        {
            get
            {
                return this.tINGU626Field;
            }
            set
            {
                this.tINGU626Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NADLNGGUSpecified
        {
            get
            {
                return this.nADLNGGUSpecified;
            }
            set
            {
                this.nADLNGGUSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TINGU626Specified
        {
            get
            {
                return this.tINGU626Specified;
            }
            set
            {
                this.tINGU626Specified = value;
            }
        }

        private bool nADLNGGUSpecified = true;
        private bool tINGU626Specified = true;
    }
}
