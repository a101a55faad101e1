using System.Xml.Serialization;

namespace Fendezo.Melreno.Ncts.CC015B {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE015_CONRESERSType {
        
        private string conResCodERS16Field;
        
        private string datLimERS69Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ConResCodERS16 {
            get {
                return this.conResCodERS16Field;
            }
            set {
                this.conResCodERS16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DatLimERS69 {
            get {
                return this.datLimERS69Field;
            }
            set {
                this.datLimERS69Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE015_CUSOFFDESESTType {
        
        private string refNumEST1Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RefNumEST1 {
            get {
                return this.refNumEST1Field;
            }
            set {
                this.refNumEST1Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE015_CUSOFFTRARNSType {
        
        private string refNumRNS1Field;
        
        private string arrTimTRACUS085Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RefNumRNS1 {
            get {
                return this.refNumRNS1Field;
            }
            set {
                this.refNumRNS1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ArrTimTRACUS085 {
            get {
                return this.arrTimTRACUS085Field;
            }
            set {
                this.arrTimTRACUS085Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE015_CUSOFFDEPEPTType {
        
        private string refNumEPT1Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RefNumEPT1 {
            get {
                return this.refNumEPT1Field;
            }
            set {
                this.refNumEPT1Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE015_TRAAUTCONTRAType {
        
        private string tINTRA59Field;
        
        public string TINTRA59 {
            get {
                return this.tINTRA59Field;
            }
            set {
                this.tINTRA59Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class TRACONCE1Type {
        
        private string namCE17Field;
        
        private string strAndNumCE122Field;
        
        private string posCodCE123Field;
        
        private string citCE124Field;
        
        private string couCE125Field;
        
        private string nADLNGCEField;
        
        private string tINCE159Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NamCE17 {
            get {
                return this.namCE17Field;
            }
            set {
                this.namCE17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StrAndNumCE122 {
            get {
                return this.strAndNumCE122Field;
            }
            set {
                this.strAndNumCE122Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PosCodCE123 {
            get {
                return this.posCodCE123Field;
            }
            set {
                this.posCodCE123Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CitCE124 {
            get {
                return this.citCE124Field;
            }
            set {
                this.citCE124Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouCE125 {
            get {
                return this.couCE125Field;
            }
            set {
                this.couCE125Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NADLNGCE {
            get {
                return this.nADLNGCEField;
            }
            set {
                this.nADLNGCEField = value;
            }
        }
        public string TINCE159 {
            get {
                return this.tINCE159Field;
            }
            set {
                this.tINCE159Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NADLNGCESpecified {
            get {
                return this.nADLNGCESpecified;
            }
            set {
                this.nADLNGCESpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TINCE159Specified {
            get {
                return this.tINCE159Specified;
            }
            set {
                this.tINCE159Specified = value;
            }
        }
        
        private bool nADLNGCESpecified = true;
        
        private bool tINCE159Specified = true;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class TRACONCO1Type {
        
        private string namCO17Field;
        
        private string strAndNumCO122Field;
        
        private string posCodCO123Field;
        
        private string citCO124Field;
        
        private string couCO125Field;
        
        private string nADLNGCOField;
        
        private string tINCO159Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NamCO17 {
            get {
                return this.namCO17Field;
            }
            set {
                this.namCO17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StrAndNumCO122 {
            get {
                return this.strAndNumCO122Field;
            }
            set {
                this.strAndNumCO122Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PosCodCO123 {
            get {
                return this.posCodCO123Field;
            }
            set {
                this.posCodCO123Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CitCO124 {
            get {
                return this.citCO124Field;
            }
            set {
                this.citCO124Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouCO125 {
            get {
                return this.couCO125Field;
            }
            set {
                this.couCO125Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NADLNGCO {
            get {
                return this.nADLNGCOField;
            }
            set {
                this.nADLNGCOField = value;
            }
        }
        public string TINCO159 {
            get {
                return this.tINCO159Field;
            }
            set {
                this.tINCO159Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NADLNGCOSpecified {
            get {
                return this.nADLNGCOSpecified;
            }
            set {
                this.nADLNGCOSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TINCO159Specified {
            get {
                return this.tINCO159Specified;
            }
            set {
                this.tINCO159Specified = value;
            }
        }
        
        private bool nADLNGCOSpecified = true;
        
        private bool tINCO159Specified = true;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE015_TRAPRIPC1Type {
        
        private string namPC17Field;
        
        private string strAndNumPC122Field;
        
        private string posCodPC123Field;
        
        private string citPC124Field;
        
        private string couPC125Field;
        
        private string nADLNGPCField;
        
        private string tINPC159Field;
        
        private string hITPC126Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NamPC17 {
            get {
                return this.namPC17Field;
            }
            set {
                this.namPC17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StrAndNumPC122 {
            get {
                return this.strAndNumPC122Field;
            }
            set {
                this.strAndNumPC122Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PosCodPC123 {
            get {
                return this.posCodPC123Field;
            }
            set {
                this.posCodPC123Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CitPC124 {
            get {
                return this.citPC124Field;
            }
            set {
                this.citPC124Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouPC125 {
            get {
                return this.couPC125Field;
            }
            set {
                this.couPC125Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NADLNGPC {
            get {
                return this.nADLNGPCField;
            }
            set {
                this.nADLNGPCField = value;
            }
        }
        public string TINPC159 {
            get {
                return this.tINPC159Field;
            }
            set {
                this.tINPC159Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string HITPC126 {
            get {
                return this.hITPC126Field;
            }
            set {
                this.hITPC126Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NamPC17Specified {
            get {
                return this.namPC17Specified;
            }
            set {
                this.namPC17Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StrAndNumPC122Specified {
            get {
                return this.strAndNumPC122Specified;
            }
            set {
                this.strAndNumPC122Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PosCodPC123Specified {
            get {
                return this.posCodPC123Specified;
            }
            set {
                this.posCodPC123Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CitPC124Specified {
            get {
                return this.citPC124Specified;
            }
            set {
                this.citPC124Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CouPC125Specified {
            get {
                return this.couPC125Specified;
            }
            set {
                this.couPC125Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NADLNGPCSpecified {
            get {
                return this.nADLNGPCSpecified;
            }
            set {
                this.nADLNGPCSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TINPC159Specified {
            get {
                return this.tINPC159Specified;
            }
            set {
                this.tINPC159Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HITPC126Specified {
            get {
                return this.hITPC126Specified;
            }
            set {
                this.hITPC126Specified = value;
            }
        }
        
        private bool namPC17Specified = true;
        
        private bool strAndNumPC122Specified = true;
        
        private bool posCodPC123Specified = true;
        
        private bool citPC124Specified = true;
        
        private bool couPC125Specified = true;
        
        private bool nADLNGPCSpecified = true;
        
        private bool tINPC159Specified = true;
        
        private bool hITPC126Specified = true;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE015_HEAHEAType {
        
        private string refNumHEA4Field;
        
        private string typOfDecHEA24Field;
        
        private string couOfDesCodHEA30Field;
        
        private string agrLocOfGooCodHEA38Field;
        
        private string agrLocOfGooHEA39Field;
        
        private string agrLocOfGooHEA39LNGField;
        
        private string autLocOfGooCodHEA41Field;
        
        private string plaOfLoaCodHEA46Field;
        
        private string couOfDisCodHEA55Field;
        
        private string cusSubPlaHEA66Field;
        
        private string inlTraModHEA75Field;
        
        private string traModAtBorHEA76Field;
        
        private string ideOfMeaOfTraAtDHEA78Field;
        
        private string ideOfMeaOfTraAtDHEA78LNGField;
        
        private string natOfMeaOfTraAtDHEA80Field;
        
        private string ideOfMeaOfTraCroHEA85Field;
        
        private string ideOfMeaOfTraCroHEA85LNGField;
        
        private string natOfMeaOfTraCroHEA87Field;
        
        private string typOfMeaOfTraCroHEA88Field;
        
        private string conIndHEA96Field;
        
        private string diaLanIndAtDepHEA254Field;
        
        private string nCTSAccDocHEA601LNGField;
        
        private string totNumOfIteHEA305Field;
        
        private string totNumOfPacHEA306Field;
        
        private decimal totGroMasHEA307Field;
        
        private string decDatHEA383Field;
        
        private string decPlaHEA394Field;
        
        private string decPlaHEA394LNGField;

        private string speCirIndHEA1Field;  
        private string traChaMetOfPayHEA1Field;
        private string comRefNumHEAField;
        private string secHEA358Field;
        private string conRefNumHEAField;
        private string codPlUnHEA357Field;
        private string codPlUnHEA357LNGField;


        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RefNumHEA4 {
            get {
                return this.refNumHEA4Field;
            }
            set {
                this.refNumHEA4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypOfDecHEA24 {
            get {
                return this.typOfDecHEA24Field;
            }
            set {
                this.typOfDecHEA24Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouOfDesCodHEA30 {
            get {
                return this.couOfDesCodHEA30Field;
            }
            set {
                this.couOfDesCodHEA30Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AgrLocOfGooCodHEA38 {
            get {
                return this.agrLocOfGooCodHEA38Field;
            }
            set {
                this.agrLocOfGooCodHEA38Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AgrLocOfGooHEA39 {
            get {
                return this.agrLocOfGooHEA39Field;
            }
            set {
                this.agrLocOfGooHEA39Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AgrLocOfGooHEA39LNG {
            get {
                return this.agrLocOfGooHEA39LNGField;
            }
            set {
                this.agrLocOfGooHEA39LNGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AutLocOfGooCodHEA41 {
            get {
                return this.autLocOfGooCodHEA41Field;
            }
            set {
                this.autLocOfGooCodHEA41Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PlaOfLoaCodHEA46 {
            get {
                return this.plaOfLoaCodHEA46Field;
            }
            set {
                this.plaOfLoaCodHEA46Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouOfDisCodHEA55 {
            get {
                return this.couOfDisCodHEA55Field;
            }
            set {
                this.couOfDisCodHEA55Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CusSubPlaHEA66 {
            get {
                return this.cusSubPlaHEA66Field;
            }
            set {
                this.cusSubPlaHEA66Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string InlTraModHEA75 {
            get {
                return this.inlTraModHEA75Field;
            }
            set {
                this.inlTraModHEA75Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TraModAtBorHEA76 {
            get {
                return this.traModAtBorHEA76Field;
            }
            set {
                this.traModAtBorHEA76Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IdeOfMeaOfTraAtDHEA78 {
            get {
                return this.ideOfMeaOfTraAtDHEA78Field;
            }
            set {
                this.ideOfMeaOfTraAtDHEA78Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IdeOfMeaOfTraAtDHEA78LNG {
            get {
                return this.ideOfMeaOfTraAtDHEA78LNGField;
            }
            set {
                this.ideOfMeaOfTraAtDHEA78LNGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NatOfMeaOfTraAtDHEA80 {
            get {
                return this.natOfMeaOfTraAtDHEA80Field;
            }
            set {
                this.natOfMeaOfTraAtDHEA80Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IdeOfMeaOfTraCroHEA85 {
            get {
                return this.ideOfMeaOfTraCroHEA85Field;
            }
            set {
                this.ideOfMeaOfTraCroHEA85Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IdeOfMeaOfTraCroHEA85LNG {
            get {
                return this.ideOfMeaOfTraCroHEA85LNGField;
            }
            set {
                this.ideOfMeaOfTraCroHEA85LNGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NatOfMeaOfTraCroHEA87 {
            get {
                return this.natOfMeaOfTraCroHEA87Field;
            }
            set {
                this.natOfMeaOfTraCroHEA87Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypOfMeaOfTraCroHEA88 {
            get {
                return this.typOfMeaOfTraCroHEA88Field;
            }
            set {
                this.typOfMeaOfTraCroHEA88Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ConIndHEA96 {
            get {
                return this.conIndHEA96Field;
            }
            set {
                this.conIndHEA96Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DiaLanIndAtDepHEA254 {
            get {
                return this.diaLanIndAtDepHEA254Field;
            }
            set {
                this.diaLanIndAtDepHEA254Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NCTSAccDocHEA601LNG {
            get {
                return this.nCTSAccDocHEA601LNGField;
            }
            set {
                this.nCTSAccDocHEA601LNGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TotNumOfIteHEA305 {
            get {
                return this.totNumOfIteHEA305Field;
            }
            set {
                this.totNumOfIteHEA305Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TotNumOfPacHEA306 {
            get {
                return this.totNumOfPacHEA306Field;
            }
            set {
                this.totNumOfPacHEA306Field = value;
            }
        }
        public decimal TotGroMasHEA307 {
            get {
                return this.totGroMasHEA307Field;
            }
            set {
                this.totGroMasHEA307Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DecDatHEA383 {
            get {
                return this.decDatHEA383Field;
            }
            set {
                this.decDatHEA383Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DecPlaHEA394 {
            get {
                return this.decPlaHEA394Field;
            }
            set {
                this.decPlaHEA394Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DecPlaHEA394LNG {
            get {
                return this.decPlaHEA394LNGField;
            }
            set {
                this.decPlaHEA394LNGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SpeCirIndHEA1 {
            get {
                return this.speCirIndHEA1Field;
            }
            set {
                this.speCirIndHEA1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TraChaMetOfPayHEA1 {
            get {
                return this.traChaMetOfPayHEA1Field;
            }
            set {
                this.traChaMetOfPayHEA1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ComRefNumHEA {
            get {
                return this.comRefNumHEAField;
            }
            set {
                this.comRefNumHEAField = value;
            }
        }


        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SecHEA358
        {
            get
            {
                return this.secHEA358Field;
            }
            set
            {
                this.secHEA358Field = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ConRefNumHEA {
            get {
                return this.conRefNumHEAField;
            }
            set {
                this.conRefNumHEAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CodPlUnHEA357 {
            get {
                return this.codPlUnHEA357Field;
            }
            set {
                this.codPlUnHEA357Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CodPlUnHEA357LNG {
            get {
                return this.codPlUnHEA357LNGField;
            }
            set {
                this.codPlUnHEA357LNGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CouOfDesCodHEA30Specified {
            get {
                return this.couOfDesCodHEA30Specified;
            }
            set {
                this.couOfDesCodHEA30Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AgrLocOfGooCodHEA38Specified {
            get {
                return this.agrLocOfGooCodHEA38Specified;
            }
            set {
                this.agrLocOfGooCodHEA38Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AgrLocOfGooHEA39Specified {
            get {
                return this.agrLocOfGooHEA39Specified;
            }
            set {
                this.agrLocOfGooHEA39Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AgrLocOfGooHEA39LNGSpecified {
            get {
                return this.agrLocOfGooHEA39LNGSpecified;
            }
            set {
                this.agrLocOfGooHEA39LNGSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutLocOfGooCodHEA41Specified {
            get {
                return this.autLocOfGooCodHEA41Specified;
            }
            set {
                this.autLocOfGooCodHEA41Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlaOfLoaCodHEA46Specified {
            get {
                return this.plaOfLoaCodHEA46Specified;
            }
            set {
                this.plaOfLoaCodHEA46Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CouOfDisCodHEA55Specified {
            get {
                return this.couOfDisCodHEA55Specified;
            }
            set {
                this.couOfDisCodHEA55Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CusSubPlaHEA66Specified {
            get {
                return this.cusSubPlaHEA66Specified;
            }
            set {
                this.cusSubPlaHEA66Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InlTraModHEA75Specified {
            get {
                return this.inlTraModHEA75Specified;
            }
            set {
                this.inlTraModHEA75Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TraModAtBorHEA76Specified {
            get {
                return this.traModAtBorHEA76Specified;
            }
            set {
                this.traModAtBorHEA76Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdeOfMeaOfTraAtDHEA78Specified {
            get {
                return this.ideOfMeaOfTraAtDHEA78Specified;
            }
            set {
                this.ideOfMeaOfTraAtDHEA78Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdeOfMeaOfTraAtDHEA78LNGSpecified {
            get {
                return this.ideOfMeaOfTraAtDHEA78LNGSpecified;
            }
            set {
                this.ideOfMeaOfTraAtDHEA78LNGSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NatOfMeaOfTraAtDHEA80Specified {
            get {
                return this.natOfMeaOfTraAtDHEA80Specified;
            }
            set {
                this.natOfMeaOfTraAtDHEA80Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdeOfMeaOfTraCroHEA85Specified {
            get {
                return this.ideOfMeaOfTraCroHEA85Specified;
            }
            set {
                this.ideOfMeaOfTraCroHEA85Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdeOfMeaOfTraCroHEA85LNGSpecified {
            get {
                return this.ideOfMeaOfTraCroHEA85LNGSpecified;
            }
            set {
                this.ideOfMeaOfTraCroHEA85LNGSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NatOfMeaOfTraCroHEA87Specified {
            get {
                return this.natOfMeaOfTraCroHEA87Specified;
            }
            set {
                this.natOfMeaOfTraCroHEA87Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypOfMeaOfTraCroHEA88Specified {
            get {
                return this.typOfMeaOfTraCroHEA88Specified;
            }
            set {
                this.typOfMeaOfTraCroHEA88Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiaLanIndAtDepHEA254Specified {
            get {
                return this.diaLanIndAtDepHEA254Specified;
            }
            set {
                this.diaLanIndAtDepHEA254Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotNumOfPacHEA306Specified {
            get {
                return this.totNumOfPacHEA306Specified;
            }
            set {
                this.totNumOfPacHEA306Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DecPlaHEA394LNGSpecified {
            get {
                return this.decPlaHEA394LNGSpecified;
            }
            set {
                this.decPlaHEA394LNGSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpeCirIndHEA1Specified {
            get {
                return this.speCirIndHEA1Specified;
            }
            set {
                this.speCirIndHEA1Specified = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TraChaMetOfPayHEA1Specified {
            get {
                return this.traChaMetOfPayHEA1Specified;
            }
            set {
                this.traChaMetOfPayHEA1Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ComRefNumHEASpecified {
            get {
                return this.comRefNumHEASpecified;
            }
            set {
                this.comRefNumHEASpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecHEA358Specified {
            get {
                return this.secHEA358Specified;
            }
            set
            {
                this.secHEA358Specified = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConRefNumHEASpecified {
            get {
                return this.conRefNumHEASpecified;
            }
            set {
                this.conRefNumHEASpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodPlUnHEA357Specified {
            get {
                return this.codPlUnHEA357Specified;
            }
            set {
                this.codPlUnHEA357Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodPlUnHEA357LNGSpecified {
            get {
                return this.codPlUnHEA357LNGSpecified;
            }
            set {
                this.codPlUnHEA357LNGSpecified = value;
            }
        }
        
        private bool couOfDesCodHEA30Specified = true;
        
        private bool agrLocOfGooCodHEA38Specified = true;
        
        private bool agrLocOfGooHEA39Specified = true;
        
        private bool agrLocOfGooHEA39LNGSpecified = true;
        
        private bool autLocOfGooCodHEA41Specified = true;
        
        private bool plaOfLoaCodHEA46Specified = true;
        
        private bool couOfDisCodHEA55Specified = true;
        
        private bool cusSubPlaHEA66Specified = true;
        
        private bool inlTraModHEA75Specified = true;
        
        private bool traModAtBorHEA76Specified = true;
        
        private bool ideOfMeaOfTraAtDHEA78Specified = true;
        
        private bool ideOfMeaOfTraAtDHEA78LNGSpecified = true;
        
        private bool natOfMeaOfTraAtDHEA80Specified = true;
        
        private bool ideOfMeaOfTraCroHEA85Specified = true;
        
        private bool ideOfMeaOfTraCroHEA85LNGSpecified = true;
        
        private bool natOfMeaOfTraCroHEA87Specified = true;
        
        private bool typOfMeaOfTraCroHEA88Specified = true;
        
        private bool diaLanIndAtDepHEA254Specified = true;
        
        private bool totNumOfPacHEA306Specified = true;
        
        private bool decPlaHEA394LNGSpecified = true;
        
        private bool speCirIndHEA1Specified = true;
        
        private bool traChaMetOfPayHEA1Specified = true;
        
        private bool comRefNumHEASpecified = true;
        
        private bool secHEA358Specified = true;
        
        private bool conRefNumHEASpecified = true;
        
        private bool codPlUnHEA357Specified = true;
        
        private bool codPlUnHEA357LNGSpecified = true;
    }
}
