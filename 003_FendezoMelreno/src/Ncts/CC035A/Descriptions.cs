using System;

namespace Fendezo.Melreno.Ncts.CC035A
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "ntks:transit:messages")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "ntks:transit:messages", IsNullable = false)]
    public class description
    {
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "ntks:transit:messages")]
    public class CUSTOFFCOMAUTRECType
    {
        private string refNumREC1Field;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string RefNumREC1
        {
            get
            {
                return this.refNumREC1Field;
            }
            set
            {
                this.refNumREC1Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "ntks:transit:messages")]
    public class IE035_CUSOFFDEPEPTType
    {
        private string refNumEPT1Field;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string RefNumEPT1
        {
            get
            {
                return this.refNumEPT1Field;
            }
            set
            {
                this.refNumEPT1Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "ntks:transit:messages")]
    public class IE035_GUARANTORType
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "ntks:transit:messages")]
    public class IE035_TRAPRIPC1Type
    {
        private string namPC17Field;

        private string strAndNumPC122Field;

        private string posCodPC123Field;

        private string citPC124Field;

        private string couPC125Field;

        private string nADLNGPCField;

        private string tINPC159Field;

        private string hITPC126Field;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string NamPC17
        {
            get
            {
                return this.namPC17Field;
            }
            set
            {
                this.namPC17Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string StrAndNumPC122
        {
            get
            {
                return this.strAndNumPC122Field;
            }
            set
            {
                this.strAndNumPC122Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PosCodPC123
        {
            get
            {
                return this.posCodPC123Field;
            }
            set
            {
                this.posCodPC123Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CitPC124
        {
            get
            {
                return this.citPC124Field;
            }
            set
            {
                this.citPC124Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CouPC125
        {
            get
            {
                return this.couPC125Field;
            }
            set
            {
                this.couPC125Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string NADLNGPC
        {
            get
            {
                return this.nADLNGPCField;
            }
            set
            {
                this.nADLNGPCField = value;
            }
        }

        public string TINPC159
        {
            get
            {
                return this.tINPC159Field;
            }
            set
            {
                this.tINPC159Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string HITPC126
        {
            get
            {
                return this.hITPC126Field;
            }
            set
            {
                this.hITPC126Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NADLNGPCSpecified
        {
            get
            {
                return this.nADLNGPCSpecified;
            }
            set
            {
                this.nADLNGPCSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TINPC159Specified
        {
            get
            {
                return this.tINPC159Specified;
            }
            set
            {
                this.tINPC159Specified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HITPC126Specified
        {
            get
            {
                return this.hITPC126Specified;
            }
            set
            {
                this.hITPC126Specified = value;
            }
        }

        private bool nADLNGPCSpecified = true;
        private bool tINPC159Specified = true;
        private bool hITPC126Specified = true;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "ntks:transit:messages")]
    public class IE035_HEAHEAType
    {
        private string docNumHEA5Field;

        private string accDatHEA158Field;

        private string recNotDatHEA766Field;

        private string recNotTexHEA730Field;

        private string recNotTexHEA730LNGField;

        private decimal amoClaHEA732Field;

        private string curHEA734Field;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string DocNumHEA5
        {
            get
            {
                return this.docNumHEA5Field;
            }
            set
            {
                this.docNumHEA5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AccDatHEA158
        {
            get
            {
                return this.accDatHEA158Field;
            }
            set
            {
                this.accDatHEA158Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string RecNotDatHEA766
        {
            get
            {
                return this.recNotDatHEA766Field;
            }
            set
            {
                this.recNotDatHEA766Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string RecNotTexHEA730
        {
            get
            {
                return this.recNotTexHEA730Field;
            }
            set
            {
                this.recNotTexHEA730Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string RecNotTexHEA730LNG
        {
            get
            {
                return this.recNotTexHEA730LNGField;
            }
            set
            {
                this.recNotTexHEA730LNGField = value;
            }
        }

        public decimal AmoClaHEA732
        {
            get
            {
                return this.amoClaHEA732Field;
            }
            set
            {
                this.amoClaHEA732Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CurHEA734
        {
            get
            {
                return this.curHEA734Field;
            }
            set
            {
                this.curHEA734Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RecNotTexHEA730Specified
        {
            get
            {
                return this.recNotTexHEA730Specified;
            }
            set
            {
                this.recNotTexHEA730Specified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RecNotTexHEA730LNGSpecified
        {
            get
            {
                return this.recNotTexHEA730LNGSpecified;
            }
            set
            {
                this.recNotTexHEA730LNGSpecified = value;
            }
        }

        private bool recNotTexHEA730Specified = true;
        private bool recNotTexHEA730LNGSpecified = true;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "ntks:transit:messages")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "ntks:transit:messages", IsNullable = false)]
    public class rule
    {
        private string nameField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "ntks:transit:messages")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "ntks:transit:messages", IsNullable = false)]
    public class condition
    {
        private string nameField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "ntks:transit:messages")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "ntks:transit:messages", IsNullable = false)]
    public class codeList
    {
        private string nameField;

        private string typeField;

        public codeList()
        {
            this.typeField = "technical";
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        [System.ComponentModel.DefaultValueAttribute("technical")]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
    }
}
