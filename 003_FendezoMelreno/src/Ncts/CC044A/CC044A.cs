namespace Fendezo.Melreno.Ncts.CC044A {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ntks:transit:messages")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="ntks:transit:messages", IsNullable=false)]
    public class description {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE044_SGICODSD2Type {
        
        private SensitiveGoodsCode senGooCodSD22Field;
        
        private bool senGooCodSD22FieldSpecified;
        
        private decimal senQuaSD23Field;
        
        public SensitiveGoodsCode SenGooCodSD22 {
            get {
                return this.senGooCodSD22Field;
            }
            set {
                this.senGooCodSD22Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SenGooCodSD22Specified {
            get {
                return this.senGooCodSD22FieldSpecified;
            }
            set {
                this.senGooCodSD22FieldSpecified = value;
            }
        }
        
        public decimal SenQuaSD23 {
            get {
                return this.senQuaSD23Field;
            }
            set {
                this.senQuaSD23Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE044_PACGS2Type {
        
        private string marNumOfPacGS21Field;

        private string marNumOfPacGS21LNGField;

        private string kinOfPacGS23Field;

        private string numOfPacGS24Field;
        
        private string numOfPieGS25Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MarNumOfPacGS21 {
            get {
                return this.marNumOfPacGS21Field;
            }
            set {
                this.marNumOfPacGS21Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MarNumOfPacGS21LNG {
            get {
                return this.marNumOfPacGS21LNGField;
            }
            set {
                this.marNumOfPacGS21LNGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string KinOfPacGS23 {
            get {
                return this.kinOfPacGS23Field;
            }
            set {
                this.kinOfPacGS23Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NumOfPacGS24 {
            get {
                return this.numOfPacGS24Field;
            }
            set {
                this.numOfPacGS24Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NumOfPieGS25 {
            get {
                return this.numOfPieGS25Field;
            }
            set {
                this.numOfPieGS25Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE044_CONNR2Type {
        
        private string conNumNR21Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ConNumNR21 {
            get {
                return this.conNumNR21Field;
            }
            set {
                this.conNumNR21Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class RESOFCONROCType {
        
        private string desROC2Field;
        
        private string desROC2LNGField;

        private string conIndROC1Field;

        private string poiToTheAttROC51Field;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DesROC2 {
            get {
                return this.desROC2Field;
            }
            set {
                this.desROC2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DesROC2LNG {
            get {
                return this.desROC2LNGField;
            }
            set {
                this.desROC2LNGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ConIndROC1 {
            get {
                return this.conIndROC1Field;
            }
            set {
                this.conIndROC1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PoiToTheAttROC51 {
            get {
                return this.poiToTheAttROC51Field;
            }
            set {
                this.poiToTheAttROC51Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE044_PRODOCDC2Type {
        
        private string docTypDC21Field;

        private string docRefDC23Field;

        private string docRefDCLNGField;

        private string comOfInfDC25Field;
        
        private string comOfInfDC25LNGField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DocTypDC21 {
            get {
                return this.docTypDC21Field;
            }
            set {
                this.docTypDC21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DocRefDC23 {
            get {
                return this.docRefDC23Field;
            }
            set {
                this.docRefDC23Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DocRefDCLNG {
            get {
                return this.docRefDCLNGField;
            }
            set {
                this.docRefDCLNGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ComOfInfDC25 {
            get {
                return this.comOfInfDC25Field;
            }
            set {
                this.comOfInfDC25Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ComOfInfDC25LNG {
            get {
                return this.comOfInfDC25LNGField;
            }
            set {
                this.comOfInfDC25LNGField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE044_GOOITEGDSType {
        
        private string iteNumGDS7Field;

        private string comCodTarCodGDS10Field;
        
        private string gooDesGDS23Field;
        
        private string gooDesGDS23LNGField;
        
        private decimal groMasGDS46Field;
        
        private bool groMasGDS46FieldSpecified;
        
        private decimal netMasGDS48Field;
        
        private bool netMasGDS48FieldSpecified;
        
        private IE044_PRODOCDC2Type[] pRODOCDC2Field;
        
        private RESOFCONROCType[] rESOFCONROCField;
        
        private IE044_CONNR2Type[] cONNR2Field;
        
        private IE044_PACGS2Type[] pACGS2Field;
        
        private IE044_SGICODSD2Type[] sGICODSD2Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IteNumGDS7 {
            get {
                return this.iteNumGDS7Field;
            }
            set {
                this.iteNumGDS7Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ComCodTarCodGDS10 {
            get {
                return this.comCodTarCodGDS10Field;
            }
            set {
                this.comCodTarCodGDS10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string GooDesGDS23 {
            get {
                return this.gooDesGDS23Field;
            }
            set {
                this.gooDesGDS23Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string GooDesGDS23LNG {
            get {
                return this.gooDesGDS23LNGField;
            }
            set {
                this.gooDesGDS23LNGField = value;
            }
        }
        
        public decimal GroMasGDS46 {
            get {
                return this.groMasGDS46Field;
            }
            set {
                this.groMasGDS46Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GroMasGDS46Specified {
            get {
                return this.groMasGDS46FieldSpecified;
            }
            set {
                this.groMasGDS46FieldSpecified = value;
            }
        }
        
        public decimal NetMasGDS48 {
            get {
                return this.netMasGDS48Field;
            }
            set {
                this.netMasGDS48Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetMasGDS48Specified {
            get {
                return this.netMasGDS48FieldSpecified;
            }
            set {
                this.netMasGDS48FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PRODOCDC2")]
        public IE044_PRODOCDC2Type[] PRODOCDC2 {
            get {
                return this.pRODOCDC2Field;
            }
            set {
                this.pRODOCDC2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RESOFCONROC")]
        public RESOFCONROCType[] RESOFCONROC {
            get {
                return this.rESOFCONROCField;
            }
            set {
                this.rESOFCONROCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CONNR2")]
        public IE044_CONNR2Type[] CONNR2 {
            get {
                return this.cONNR2Field;
            }
            set {
                this.cONNR2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PACGS2")]
        public IE044_PACGS2Type[] PACGS2 {
            get {
                return this.pACGS2Field;
            }
            set {
                this.pACGS2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SGICODSD2")]
        public IE044_SGICODSD2Type[] SGICODSD2 {
            get {
                return this.sGICODSD2Field;
            }
            set {
                this.sGICODSD2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class SEAIDSIDType {
        
        private string seaIdeSID1Field;
        
        private string seaIdeSID1LNGField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SeaIdeSID1 {
            get {
                return this.seaIdeSID1Field;
            }
            set {
                this.seaIdeSID1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SeaIdeSID1LNG {
            get {
                return this.seaIdeSID1LNGField;
            }
            set {
                this.seaIdeSID1LNGField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE044_SEAINFSLIType {
        
        private string seaNumSLI2Field;
        
        private SEAIDSIDType[] sEAIDSIDField;
        
        private bool sEAIDSIDSpecified = true;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SeaNumSLI2 {
            get {
                return this.seaNumSLI2Field;
            }
            set {
                this.seaNumSLI2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SEAIDSID")]
        public SEAIDSIDType[] SEAIDSID {
            get {
                return this.sEAIDSIDField;
            }
            set {
                this.sEAIDSIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SEAIDSIDSpecified {
            get {
                return this.sEAIDSIDSpecified;
            }
            set {
                this.sEAIDSIDSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE044_RESOFCON534Type {
        
        private string desTOC2Field;
        
        private string desTOC2LNGField;

        private string conInd424Field;

        private string poiToTheAttTOC5Field;
        
        private string corValTOC4Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DesTOC2 {
            get {
                return this.desTOC2Field;
            }
            set {
                this.desTOC2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DesTOC2LNG {
            get {
                return this.desTOC2LNGField;
            }
            set {
                this.desTOC2LNGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ConInd424 {
            get {
                return this.conInd424Field;
            }
            set {
                this.conInd424Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PoiToTheAttTOC5 {
            get {
                return this.poiToTheAttTOC5Field;
            }
            set {
                this.poiToTheAttTOC5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CorValTOC4 {
            get {
                return this.corValTOC4Field;
            }
            set {
                this.corValTOC4Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class UNLREMREMType {
        
        private string staOfTheSeaOKREM19Field;

        private string unlRemREM53Field;

        private string unlRemREM53LNGField;
        
        private string conREM65Field;
        
        private string unlComREM66Field;
        
        private string unlDatREM67Field;
        
        private bool staOfTheSeaOKREM19FieldSpecified = true;
        
        private bool unlRemREM53FieldSpecified = true;
        
        private bool unlRemREM53LNGFieldSpecified = true;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StaOfTheSeaOKREM19 {
            get {
                return this.staOfTheSeaOKREM19Field;
            }
            set {
                this.staOfTheSeaOKREM19Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string UnlRemREM53 {
            get {
                return this.unlRemREM53Field;
            }
            set {
                this.unlRemREM53Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string UnlRemREM53LNG {
            get {
                return this.unlRemREM53LNGField;
            }
            set {
                this.unlRemREM53LNGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ConREM65 {
            get {
                return this.conREM65Field;
            }
            set {
                this.conREM65Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string UnlComREM66 {
            get {
                return this.unlComREM66Field;
            }
            set {
                this.unlComREM66Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string UnlDatREM67 {
            get {
                return this.unlDatREM67Field;
            }
            set {
                this.unlDatREM67Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StaOfTheSeaOKREM19Specified {
            get {
                return this.staOfTheSeaOKREM19FieldSpecified;
            }
            set {
                this.staOfTheSeaOKREM19FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnlRemREM53Specified {
            get {
                return this.unlRemREM53FieldSpecified;
            }
            set {
                this.unlRemREM53FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnlRemREM53LNGSpecified {
            get {
                return this.unlRemREM53LNGFieldSpecified;
            }
            set {
                this.unlRemREM53LNGFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class CUSOFFPREOFFRESType {
        
        private string refNumRES1Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RefNumRES1 {
            get {
                return this.refNumRES1Field;
            }
            set {
                this.refNumRES1Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE044_TRADESTRDType {
        
        private string namTRD7Field;

        private string strAndNumTRD22Field;

        private string posCodTRD23Field;

        private string citTRD24Field;

        private string couTRD25Field;

        private string nADLNGRDField;

        private string tINTRD59Field;
        
        private bool namTRD7FieldSpecified = true;
        
        private bool strAndNumTRD22FieldSpecified = true;
        
        private bool posCodTRD23FieldSpecified = true;
        
        private bool citTRD24FieldSpecified = true;
        
        private bool couTRD25FieldSpecified = true;
        
        private bool nADLNGRDFieldSpecified = true;
        
        private bool tINTRD59FieldSpecified = true;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NamTRD7 {
            get {
                return this.namTRD7Field;
            }
            set {
                this.namTRD7Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StrAndNumTRD22 {
            get {
                return this.strAndNumTRD22Field;
            }
            set {
                this.strAndNumTRD22Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PosCodTRD23 {
            get {
                return this.posCodTRD23Field;
            }
            set {
                this.posCodTRD23Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CitTRD24 {
            get {
                return this.citTRD24Field;
            }
            set {
                this.citTRD24Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouTRD25 {
            get {
                return this.couTRD25Field;
            }
            set {
                this.couTRD25Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NADLNGRD {
            get {
                return this.nADLNGRDField;
            }
            set {
                this.nADLNGRDField = value;
            }
        }
        
        public string TINTRD59 {
            get {
                return this.tINTRD59Field;
            }
            set {
                this.tINTRD59Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NamTRD7Specified {
            get {
                return this.namTRD7FieldSpecified;
            }
            set {
                this.namTRD7FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StrAndNumTRD22Specified {
            get {
                return this.strAndNumTRD22FieldSpecified;
            }
            set {
                this.strAndNumTRD22FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PosCodTRD23Specified {
            get {
                return this.posCodTRD23FieldSpecified;
            }
            set {
                this.posCodTRD23FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CitTRD24Specified {
            get {
                return this.citTRD24FieldSpecified;
            }
            set {
                this.citTRD24FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CouTRD25Specified {
            get {
                return this.couTRD25FieldSpecified;
            }
            set {
                this.couTRD25FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NADLNGRDSpecified {
            get {
                return this.nADLNGRDFieldSpecified;
            }
            set {
                this.nADLNGRDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TINTRD59Specified {
            get {
                return this.tINTRD59FieldSpecified;
            }
            set {
                this.tINTRD59FieldSpecified = value;
            }
        }
    }
}
