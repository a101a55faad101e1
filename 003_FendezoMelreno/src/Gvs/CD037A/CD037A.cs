using System.Xml.Serialization;

namespace Fendezo.Melreno.Gvs.CD037A {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class INDGUAVOUType {
        
        private string datOfIssVOU745Field;
        
        private string expDatVOU746Field;
        
        private Flag harCopGivToPriVOU747Field;
        
        private Flag limValVOU748Field;
        
        private Flag tIRCarVOU749Field;
        
        private decimal vouAmoVOU750Field;
        
        private bool vouAmoVOU750FieldSpecified;
        
        private string curVOU751Field;
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string DatOfIssVOU745 {
            get { return this.datOfIssVOU745Field; }
            set { this.datOfIssVOU745Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string ExpDatVOU746 {
            get { return this.expDatVOU746Field; }
            set { this.expDatVOU746Field = value; }
        }
        
        /// <remarks/>
        public Flag HarCopGivToPriVOU747 {
            get { return this.harCopGivToPriVOU747Field; }
            set { this.harCopGivToPriVOU747Field = value; }
        }
        
        /// <remarks/>
        public Flag LimValVOU748 {
            get { return this.limValVOU748Field; }
            set { this.limValVOU748Field = value; }
        }
        
        /// <remarks/>
        public Flag TIRCarVOU749 {
            get { return this.tIRCarVOU749Field; }
            set { this.tIRCarVOU749Field = value; }
        }
        
        /// <remarks/>
        public decimal VouAmoVOU750 {
            get { return this.vouAmoVOU750Field; }
            set { this.vouAmoVOU750Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VouAmoVOU750Specified {
            get { return this.vouAmoVOU750FieldSpecified; }
            set { this.vouAmoVOU750FieldSpecified = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string CurVOU751 {
            get { return this.curVOU751Field; }
            set { this.curVOU751Field = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VALLIMNONECMITType {
        
        private CountryCodesGuaranteeManagementNonEc noValForOthConPMIT2Field;

        /// <remarks/>
        public CountryCodesGuaranteeManagementNonEc NoValForOthConPMIT2 {
            get { return this.noValForOthConPMIT2Field; }
            set { this.noValForOthConPMIT2Field = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VALLIMECVLDType {
        
        private Flag notValForECVLD1Field;
        
        /// <remarks/>
        public Flag NotValForECVLD1 {
            get { return this.notValForECVLD1Field; }
            set { this.notValForECVLD1Field = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CUSTOFFDESEST2Type {
        
        private string refNumEST22Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string RefNumEST22 {
            get { return this.refNumEST22Field; }
            set { this.refNumEST22Field = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CUSTOFFDEPEPT2Type {
        
        private string refNumEPT22Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string RefNumEPT22 {
            get { return this.refNumEPT22Field; }
            set { this.refNumEPT22Field = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GUAGRTGDS3Type {
        
        private string comCodGDS311Field;
        
        private SensitiveGoodsCode senGooGDS314Field;
        
        private bool senGooGDS314FieldSpecified;
        
        private string gooDesGDS312Field;
        
        private string gooDesGDS312LNGField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string ComCodGDS311 {
            get { return this.comCodGDS311Field; }
            set { this.comCodGDS311Field = value; }
        }
        
        /// <remarks/>
        public SensitiveGoodsCode SenGooGDS314 {
            get { return this.senGooGDS314Field; }
            set { this.senGooGDS314Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SenGooGDS314Specified {
            get { return this.senGooGDS314FieldSpecified; }
            set { this.senGooGDS314FieldSpecified = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string GooDesGDS312 {
            get { return this.gooDesGDS312Field; }
            set { this.gooDesGDS312Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string GooDesGDS312LNG {
            get { return this.gooDesGDS312LNGField; }
            set { this.gooDesGDS312LNGField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IE037_INDGUABYGNRType {
        
        private decimal guaAmoGNR11Field;
        
        private string curGNR12Field;
        
        private GUAGRTGDS3Type[] gUAGRTGDS3Field;
        
        private CUSTOFFDEPEPT2Type cUSTOFFDEPEPT2Field;
        
        private CUSTOFFDESEST2Type cUSTOFFDESEST2Field;
        
        private VALLIMECVLDType vALLIMECVLDField;
        
        private VALLIMNONECMITType[] vALLIMNONECMITField;

        /// <remarks/>
        public decimal GuaAmoGNR11 {
            get { return this.guaAmoGNR11Field; }
            set { this.guaAmoGNR11Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string CurGNR12 {
            get { return this.curGNR12Field; }
            set { this.curGNR12Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("GUAGRTGDS3")]
        public GUAGRTGDS3Type[] GUAGRTGDS3 {
            get { return this.gUAGRTGDS3Field; }
            set { this.gUAGRTGDS3Field = value; }
        }
        
        /// <remarks/>
        public CUSTOFFDEPEPT2Type CUSTOFFDEPEPT2 {
            get { return this.cUSTOFFDEPEPT2Field; }
            set { this.cUSTOFFDEPEPT2Field = value; }
        }
        
        /// <remarks/>
        public CUSTOFFDESEST2Type CUSTOFFDESEST2 {
            get { return this.cUSTOFFDESEST2Field; }
            set { this.cUSTOFFDESEST2Field = value; }
        }
        
        /// <remarks/>
        public VALLIMECVLDType VALLIMECVLD {
            get { return this.vALLIMECVLDField; }
            set { this.vALLIMECVLDField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("VALLIMNONECMIT")]
        public VALLIMNONECMITType[] VALLIMNONECMIT {
            get { return this.vALLIMNONECMITField; }
            set { this.vALLIMNONECMITField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VALLIMNONECVLDType {
        
        private string notValForOthConPVLD2Field;
        
        /// <remarks/>
        public string NotValForOthConPVLD2 {
            get { return this.notValForOthConPVLD2Field; }
            set { this.notValForOthConPVLD2Field = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VALLIMECCMGType {
        
        private Flag notValForECCMG2Field;
        
        /// <remarks/>
        public Flag NotValForECCMG2 {
            get { return this.notValForECCMG2Field; }
            set { this.notValForECCMG2Field = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GUACOMGUAGDS2Type {
        
        private string comCodGDS210Field;
        
        private SensitiveGoodsCode senGooCodGDS213Field;
        
        private bool senGooCodGDS213FieldSpecified;
        
        private string gooDesGDS211Field;
        
        private string gooDesGDS211LNGField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string ComCodGDS210 {
            get { return this.comCodGDS210Field; }
            set { this.comCodGDS210Field = value; }
        }
        
        /// <remarks/>
        public SensitiveGoodsCode SenGooCodGDS213 {
            get { return this.senGooCodGDS213Field; }
            set { this.senGooCodGDS213Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SenGooCodGDS213Specified {
            get { return this.senGooCodGDS213FieldSpecified; }
            set { this.senGooCodGDS213FieldSpecified = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string GooDesGDS211 {
            get { return this.gooDesGDS211Field; }
            set { this.gooDesGDS211Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string GooDesGDS211LNG {
            get { return this.gooDesGDS211LNGField; }
            set { this.gooDesGDS211LNGField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IE037_COMGUACMPType {
        
        private decimal refAmoCMP11Field;
        
        private bool refAmoCMP11FieldSpecified;
        
        private string perOfRefAmoCMP12Field;
        
        private decimal guaAmoCMP13Field;
        
        private bool guaAmoCMP13FieldSpecified;
        
        private string curCMP14Field;
        
        private string numOfCerCMP15Field;
        
        private string valDatCMP16Field;
        
        private string invDatCMP17Field;
        
        private string invReaCodCMP18Field;
        
        private string invReaCMP19Field;
        
        private string invReaCMP19LNGField;
        
        private string liaLibDatCMP21Field;
        
        private Flag limValCMP22Field;
        
        private Flag resUseCMP23Field;
        
        private GUACOMGUAGDS2Type[] gUACOMGUAGDS2Field;
        
        private VALLIMECCMGType vALLIMECCMGField;
        
        private VALLIMNONECVLDType[] vALLIMNONECVLDField;

        /// <remarks/>
        public decimal RefAmoCMP11 {
            get { return this.refAmoCMP11Field; }
            set { this.refAmoCMP11Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefAmoCMP11Specified {
            get { return this.refAmoCMP11FieldSpecified; }
            set { this.refAmoCMP11FieldSpecified = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string PerOfRefAmoCMP12 {
            get { return this.perOfRefAmoCMP12Field; }
            set { this.perOfRefAmoCMP12Field = value; }
        }
        
        /// <remarks/>
        public decimal GuaAmoCMP13 {
            get { return this.guaAmoCMP13Field; }
            set { this.guaAmoCMP13Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuaAmoCMP13Specified {
            get { return this.guaAmoCMP13FieldSpecified; }
            set { this.guaAmoCMP13FieldSpecified = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string CurCMP14 {
            get { return this.curCMP14Field; }
            set { this.curCMP14Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string NumOfCerCMP15 {
            get { return this.numOfCerCMP15Field; }
            set { this.numOfCerCMP15Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string ValDatCMP16 {
            get { return this.valDatCMP16Field; }
            set { this.valDatCMP16Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string InvDatCMP17 {
            get { return this.invDatCMP17Field; }
            set { this.invDatCMP17Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string InvReaCodCMP18 {
            get { return this.invReaCodCMP18Field; }
            set { this.invReaCodCMP18Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string InvReaCMP19 {
            get { return this.invReaCMP19Field; }
            set { this.invReaCMP19Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string InvReaCMP19LNG {
            get { return this.invReaCMP19LNGField; }
            set { this.invReaCMP19LNGField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string LiaLibDatCMP21 {
            get { return this.liaLibDatCMP21Field; }
            set { this.liaLibDatCMP21Field = value; }
        }
        
        /// <remarks/>
        public Flag LimValCMP22 {
            get { return this.limValCMP22Field; }
            set { this.limValCMP22Field = value; }
        }
        
        /// <remarks/>
        public Flag ResUseCMP23 {
            get { return this.resUseCMP23Field; }
            set { this.resUseCMP23Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("GUACOMGUAGDS2")]
        public GUACOMGUAGDS2Type[] GUACOMGUAGDS2 {
            get { return this.gUACOMGUAGDS2Field; }
            set { this.gUACOMGUAGDS2Field = value; }
        }
        
        /// <remarks/>
        public VALLIMECCMGType VALLIMECCMG {
            get { return this.vALLIMECCMGField; }
            set { this.vALLIMECCMGField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("VALLIMNONECVLD")]
        public VALLIMNONECVLDType[] VALLIMNONECVLD {
            get { return this.vALLIMNONECVLDField; }
            set { this.vALLIMNONECVLDField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GUAOTHADDType {
        
        private AddressType addTypADD11Field;
        
        private string namADD12Field;
        
        private string strAndNumADD13Field;
        
        private string posCodADD22Field;
        
        private string citADD15Field;
        
        private string couADD14Field;
        
        private string nADLNGGOAField;
        
        private string conPerADD16Field;
        
        private string phoNumADD17Field;
        
        private string faxNumADD18Field;
        
        private string telNumADD19Field;
        
        private string maiAddADD20Field;
        
        private string lanCodADD21Field;

        /// <remarks/>
        public AddressType AddTypADD11 {
            get { return this.addTypADD11Field; }
            set { this.addTypADD11Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string NamADD12 {
            get { return this.namADD12Field; }
            set { this.namADD12Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string StrAndNumADD13 {
            get { return this.strAndNumADD13Field; }
            set { this.strAndNumADD13Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string PosCodADD22 {
            get { return this.posCodADD22Field; }
            set { this.posCodADD22Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string CitADD15 {
            get { return this.citADD15Field; }
            set { this.citADD15Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string CouADD14 {
            get { return this.couADD14Field; }
            set { this.couADD14Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string NADLNGGOA {
            get { return this.nADLNGGOAField; }
            set { this.nADLNGGOAField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string ConPerADD16 {
            get { return this.conPerADD16Field; }
            set { this.conPerADD16Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string PhoNumADD17 {
            get { return this.phoNumADD17Field; }
            set { this.phoNumADD17Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string FaxNumADD18 {
            get { return this.faxNumADD18Field; }
            set { this.faxNumADD18Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string TelNumADD19 {
            get { return this.telNumADD19Field; }
            set { this.telNumADD19Field = value; }
        }
        
        /// <remarks/>
        public string MaiAddADD20 {
            get { return this.maiAddADD20Field; }
            set { this.maiAddADD20Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string LanCodADD21 {
            get { return this.lanCodADD21Field; }
            set { this.lanCodADD21Field = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IE037_GUARNRType {
        
        private string namRNR735Field;
        
        private string strAndNumRNR736Field;
        
        private string posCodRNR737Field;
        
        private string citRNR738Field;
        
        private string couRNR745Field;
        
        private string nADLNGGGRField;
        
        private string conPerRNR739Field;
        
        private string phoNumRNR740Field;
        
        private string faxNumRNR741Field;
        
        private string telNumRNR742Field;
        
        private string maiAddRNR743Field;
        
        private string lanCodRNR744Field;
        
        private string gINGUAGUAREFMESField;
        
        private string tINRNR746Field;
        
        private GUAOTHADDType[] gUAOTHADDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string NamRNR735 {
            get { return this.namRNR735Field; }
            set { this.namRNR735Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string StrAndNumRNR736 {
            get { return this.strAndNumRNR736Field; }
            set { this.strAndNumRNR736Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string PosCodRNR737 {
            get { return this.posCodRNR737Field; }
            set { this.posCodRNR737Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string CitRNR738 {
            get { return this.citRNR738Field; }
            set { this.citRNR738Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string CouRNR745 {
            get { return this.couRNR745Field; }
            set { this.couRNR745Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string NADLNGGGR {
            get { return this.nADLNGGGRField; }
            set { this.nADLNGGGRField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string ConPerRNR739 {
            get { return this.conPerRNR739Field; }
            set { this.conPerRNR739Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string PhoNumRNR740 {
            get { return this.phoNumRNR740Field; }
            set { this.phoNumRNR740Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string FaxNumRNR741 {
            get { return this.faxNumRNR741Field; }
            set { this.faxNumRNR741Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string TelNumRNR742 {
            get { return this.telNumRNR742Field; }
            set { this.telNumRNR742Field = value; }
        }
        
        /// <remarks/>
        public string MaiAddRNR743 {
            get { return this.maiAddRNR743Field; }
            set { this.maiAddRNR743Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string LanCodRNR744 {
            get { return this.lanCodRNR744Field; }
            set { this.lanCodRNR744Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string GINGUAGUAREFMES {
            get { return this.gINGUAGUAREFMESField; }
            set { this.gINGUAGUAREFMESField = value; }
        }
        
        /// <remarks/>
        public string TINRNR746 {
            get { return this.tINRNR746Field; }
            set { this.tINRNR746Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("GUAOTHADD")]
        public GUAOTHADDType[] GUAOTHADD {
            get { return this.gUAOTHADDField; }
            set { this.gUAOTHADDField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EXPEXPType {
        
        private decimal expEXP1Field;
        
        private string expCouEXP2Field;
        
        private decimal balEXP3Field;
        
        private bool balEXP3FieldSpecified;
        
        private string curEXP4Field;

        /// <remarks/>
        public decimal ExpEXP1 {
            get { return this.expEXP1Field; }
            set { this.expEXP1Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string ExpCouEXP2 {
            get { return this.expCouEXP2Field; }
            set { this.expCouEXP2Field = value; }
        }
        
        /// <remarks/>
        public decimal BalEXP3 {
            get { return this.balEXP3Field; }
            set { this.balEXP3Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BalEXP3Specified {
            get { return this.balEXP3FieldSpecified; }
            set { this.balEXP3FieldSpecified = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string CurEXP4 {
            get { return this.curEXP4Field; }
            set { this.curEXP4Field = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class USAUSAType {
        
        private string docNumUSA1Field;
        
        private decimal covAmoUSA2Field;
        
        private string curUSA3Field;
        
        private string locDatUSA4Field;
        
        private string arrDatUSA5Field;
        
        private string datOfRelUSA6Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string DocNumUSA1 {
            get { return this.docNumUSA1Field; }
            set { this.docNumUSA1Field = value; }
        }
        
        /// <remarks/>
        public decimal CovAmoUSA2 {
            get { return this.covAmoUSA2Field; }
            set { this.covAmoUSA2Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string CurUSA3 {
            get { return this.curUSA3Field; }
            set { this.curUSA3Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string LocDatUSA4 {
            get { return this.locDatUSA4Field; }
            set { this.locDatUSA4Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string ArrDatUSA5 {
            get { return this.arrDatUSA5Field; }
            set { this.arrDatUSA5Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string DatOfRelUSA6 {
            get { return this.datOfRelUSA6Field; }
            set { this.datOfRelUSA6Field = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IE037_TRAPRIOTGType {
        
        private string namOTG7Field;
        
        private string strAndNumOTG22Field;
        
        private string posCodOTG23Field;
        
        private string citOTG24Field;
        
        private string couOTG25Field;
        
        private string nADLNGOTGField;
        
        private string tINOTG59Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string NamOTG7 {
            get { return this.namOTG7Field; }
            set { this.namOTG7Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string StrAndNumOTG22 {
            get { return this.strAndNumOTG22Field; }
            set { this.strAndNumOTG22Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string PosCodOTG23 {
            get { return this.posCodOTG23Field; }
            set { this.posCodOTG23Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string CitOTG24 {
            get { return this.citOTG24Field; }
            set { this.citOTG24Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string CouOTG25 {
            get { return this.couOTG25Field; }
            set { this.couOTG25Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string NADLNGOTG {
            get { return this.nADLNGOTGField; }
            set { this.nADLNGOTGField = value; }
        }
        
        /// <remarks/>
        public string TINOTG59 {
            get { return this.tINOTG59Field; }
            set { this.tINOTG59Field = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IE037_GUAQUEType {
        
        private string queIdeQUE1Field;
        
        private string perFroQUE2Field;
        
        private string perToDatQUE3Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string QueIdeQUE1 {
            get { return this.queIdeQUE1Field; }
            set { this.queIdeQUE1Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string PerFroQUE2 {
            get { return this.perFroQUE2Field; }
            set { this.perFroQUE2Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string PerToDatQUE3 {
            get { return this.perToDatQUE3Field; }
            set { this.perToDatQUE3Field = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IE037_GUAREF2Type {
        
        private string guaRefNumGRNREF21Field;
        
        private string accDatREF24Field;
        
        private string guaTypREF22Field;
        
        private string guaMonCodREF23Field;
        
        private IE037_GUAQUEType gUAQUEField;
        
        private IE037_TRAPRIOTGType tRAPRIOTGField;
        
        private USAUSAType[] uSAUSAField;
        
        private EXPEXPType eXPEXPField;
        
        private IE037_GUARNRType gUARNRField;
        
        private IE037_COMGUACMPType cOMGUACMPField;
        
        private IE037_INDGUABYGNRType iNDGUABYGNRField;
        
        private INDGUAVOUType iNDGUAVOUField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string GuaRefNumGRNREF21 {
            get { return this.guaRefNumGRNREF21Field; }
            set { this.guaRefNumGRNREF21Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string AccDatREF24 {
            get { return this.accDatREF24Field; }
            set { this.accDatREF24Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string GuaTypREF22 {
            get { return this.guaTypREF22Field; }
            set { this.guaTypREF22Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType="token")]
        public string GuaMonCodREF23 {
            get { return this.guaMonCodREF23Field; }
            set { this.guaMonCodREF23Field = value; }
        }
        
        /// <remarks/>
        public IE037_GUAQUEType GUAQUE {
            get { return this.gUAQUEField; }
            set { this.gUAQUEField = value; }
        }
        
        /// <remarks/>
        public IE037_TRAPRIOTGType TRAPRIOTG {
            get { return this.tRAPRIOTGField; }
            set { this.tRAPRIOTGField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("USAUSA")]
        public USAUSAType[] USAUSA {
            get { return this.uSAUSAField; }
            set { this.uSAUSAField = value; }
        }
        
        /// <remarks/>
        public EXPEXPType EXPEXP {
            get { return this.eXPEXPField; }
            set { this.eXPEXPField = value; }
        }
        
        /// <remarks/>
        public IE037_GUARNRType GUARNR {
            get { return this.gUARNRField; }
            set { this.gUARNRField = value; }
        }
        
        /// <remarks/>
        public IE037_COMGUACMPType COMGUACMP {
            get { return this.cOMGUACMPField; }
            set { this.cOMGUACMPField = value; }
        }
        
        /// <remarks/>
        public IE037_INDGUABYGNRType INDGUABYGNR {
            get { return this.iNDGUABYGNRField; }
            set { this.iNDGUABYGNRField = value; }
        }
        
        /// <remarks/>
        public INDGUAVOUType INDGUAVOU {
            get { return this.iNDGUAVOUField; }
            set { this.iNDGUAVOUField = value; }
        }
    }

}
