namespace Fendezo.Melreno.Ncts.CC007A
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "ntks:transit:messages")]
    public partial class IE007_TRASHPType
    {

        private string newTraMeaIdeSHP26Field;

        private string newTraMeaIdeSHP26LNGField;

        private string newTraMeaNatSHP54Field;

        private string endDatSHP60Field;

        private string endAutSHP61Field;

        private string endAutSHP61LNGField;

        private string endPlaSHP63Field;

        private string endPlaSHP63LNGField;

        private string endCouSHP65Field;

        private CONNR3Type[] cONNR3Field;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string NewTraMeaIdeSHP26
        {
            get
            {
                return this.newTraMeaIdeSHP26Field;
            }
            set
            {
                this.newTraMeaIdeSHP26Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string NewTraMeaIdeSHP26LNG
        {
            get
            {
                return this.newTraMeaIdeSHP26LNGField;
            }
            set
            {
                this.newTraMeaIdeSHP26LNGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string NewTraMeaNatSHP54
        {
            get
            {
                return this.newTraMeaNatSHP54Field;
            }
            set
            {
                this.newTraMeaNatSHP54Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string EndDatSHP60
        {
            get
            {
                return this.endDatSHP60Field;
            }
            set
            {
                this.endDatSHP60Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string EndAutSHP61
        {
            get
            {
                return this.endAutSHP61Field;
            }
            set
            {
                this.endAutSHP61Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string EndAutSHP61LNG
        {
            get
            {
                return this.endAutSHP61LNGField;
            }
            set
            {
                this.endAutSHP61LNGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string EndPlaSHP63
        {
            get
            {
                return this.endPlaSHP63Field;
            }
            set
            {
                this.endPlaSHP63Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string EndPlaSHP63LNG
        {
            get
            {
                return this.endPlaSHP63LNGField;
            }
            set
            {
                this.endPlaSHP63LNGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string EndCouSHP65
        {
            get
            {
                return this.endCouSHP65Field;
            }
            set
            {
                this.endCouSHP65Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CONNR3")]
        public CONNR3Type[] CONNR3
        {
            get
            {
                return this.cONNR3Field;
            }
            set
            {
                this.cONNR3Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "ntks:transit:messages")]
    public partial class SEAIDSI1Type
    {

        private string seaIdeSI11Field;

        private string seaIdeSI11LNGField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string SeaIdeSI11
        {
            get
            {
                return this.seaIdeSI11Field;
            }
            set
            {
                this.seaIdeSI11Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string SeaIdeSI11LNG
        {
            get
            {
                return this.seaIdeSI11LNGField;
            }
            set
            {
                this.seaIdeSI11LNGField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "ntks:transit:messages")]
    public partial class IE007_SEAINFSF1Type
    {

        private string seaNumSF12Field;

        private SEAIDSI1Type[] sEAIDSI1Field;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string SeaNumSF12
        {
            get
            {
                return this.seaNumSF12Field;
            }
            set
            {
                this.seaNumSF12Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SEAIDSI1")]
        public SEAIDSI1Type[] SEAIDSI1
        {
            get
            {
                return this.sEAIDSI1Field;
            }
            set
            {
                this.sEAIDSI1Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "ntks:transit:messages")]
    public partial class INCINCType
    {

        private string incFlaINC3Field;

        private string incInfINC4Field;

        private string incInfINC4LNGField;

        private string endDatINC6Field;

        private string endAutINC7Field;

        private string endAutINC7LNGField;

        private string endPlaINC10Field;

        private string endPlaINC10LNGField;

        private string endCouINC12Field;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string IncFlaINC3
        {
            get
            {
                return this.incFlaINC3Field;
            }
            set
            {
                this.incFlaINC3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string IncInfINC4
        {
            get
            {
                return this.incInfINC4Field;
            }
            set
            {
                this.incInfINC4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string IncInfINC4LNG
        {
            get
            {
                return this.incInfINC4LNGField;
            }
            set
            {
                this.incInfINC4LNGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string EndDatINC6
        {
            get
            {
                return this.endDatINC6Field;
            }
            set
            {
                this.endDatINC6Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string EndAutINC7
        {
            get
            {
                return this.endAutINC7Field;
            }
            set
            {
                this.endAutINC7Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string EndAutINC7LNG
        {
            get
            {
                return this.endAutINC7LNGField;
            }
            set
            {
                this.endAutINC7LNGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string EndPlaINC10
        {
            get
            {
                return this.endPlaINC10Field;
            }
            set
            {
                this.endPlaINC10Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string EndPlaINC10LNG
        {
            get
            {
                return this.endPlaINC10LNGField;
            }
            set
            {
                this.endPlaINC10LNGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string EndCouINC12
        {
            get
            {
                return this.endCouINC12Field;
            }
            set
            {
                this.endCouINC12Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "ntks:transit:messages")]
    public partial class CTLCTLType
    {

        private string alrInNCTCTL29Field;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AlrInNCTCTL29
        {
            get
            {
                return this.alrInNCTCTL29Field;
            }
            set
            {
                this.alrInNCTCTL29Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "ntks:transit:messages")]
    public partial class IE007_ENROUEVETEVType
    {

        private string plaTEV10Field;

        private string plaTEV10LNGField;

        private string couTEV13Field;

        private CTLCTLType cTLCTLField;

        private INCINCType iNCINCField;

        private IE007_SEAINFSF1Type sEAINFSF1Field;

        private IE007_TRASHPType tRASHPField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PlaTEV10
        {
            get
            {
                return this.plaTEV10Field;
            }
            set
            {
                this.plaTEV10Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PlaTEV10LNG
        {
            get
            {
                return this.plaTEV10LNGField;
            }
            set
            {
                this.plaTEV10LNGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CouTEV13
        {
            get
            {
                return this.couTEV13Field;
            }
            set
            {
                this.couTEV13Field = value;
            }
        }

        public CTLCTLType CTLCTL
        {
            get
            {
                return this.cTLCTLField;
            }
            set
            {
                this.cTLCTLField = value;
            }
        }

        public INCINCType INCINC
        {
            get
            {
                return this.iNCINCField;
            }
            set
            {
                this.iNCINCField = value;
            }
        }

        public IE007_SEAINFSF1Type SEAINFSF1
        {
            get
            {
                return this.sEAINFSF1Field;
            }
            set
            {
                this.sEAINFSF1Field = value;
            }
        }

        public IE007_TRASHPType TRASHP
        {
            get
            {
                return this.tRASHPField;
            }
            set
            {
                this.tRASHPField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "ntks:transit:messages")]
    public partial class CUSOFFPREOFFRESType
    {

        private string refNumRES1Field;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string RefNumRES1
        {
            get
            {
                return this.refNumRES1Field;
            }
            set
            {
                this.refNumRES1Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "ntks:transit:messages")]
    public partial class IE007_TRADESTRDType
    {

        private string namTRD7Field;

        private string strAndNumTRD22Field;

        private string posCodTRD23Field;

        private string citTRD24Field;

        private string couTRD25Field;

        private string nADLNGRDField;

        private string tINTRD59Field;

        private bool namTRD7Specified = true;

        private bool strAndNumTRD22Specified = true;

        private bool posCodTRD23Specified = true;

        private bool citTRD24Specified = true;

        private bool couTRD25Specified = true;

        private bool nADLNGRDSpecified = true;

        private bool tINTRD59Specified = true;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string NamTRD7
        {
            get
            {
                return this.namTRD7Field;
            }
            set
            {
                this.namTRD7Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string StrAndNumTRD22
        {
            get
            {
                return this.strAndNumTRD22Field;
            }
            set
            {
                this.strAndNumTRD22Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PosCodTRD23
        {
            get
            {
                return this.posCodTRD23Field;
            }
            set
            {
                this.posCodTRD23Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CitTRD24
        {
            get
            {
                return this.citTRD24Field;
            }
            set
            {
                this.citTRD24Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CouTRD25
        {
            get
            {
                return this.couTRD25Field;
            }
            set
            {
                this.couTRD25Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string NADLNGRD
        {
            get
            {
                return this.nADLNGRDField;
            }
            set
            {
                this.nADLNGRDField = value;
            }
        }

        public string TINTRD59
        {
            get
            {
                return this.tINTRD59Field;
            }
            set
            {
                this.tINTRD59Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NamTRD7Specified
        {
            get
            {
                return this.namTRD7Specified;
            }
            set
            {
                this.namTRD7Specified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StrAndNumTRD22Specified
        {
            get
            {
                return this.strAndNumTRD22Specified;
            }
            set
            {
                this.strAndNumTRD22Specified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PosCodTRD23Specified
        {
            get
            {
                return this.posCodTRD23Specified;
            }
            set
            {
                this.posCodTRD23Specified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CitTRD24Specified
        {
            get
            {
                return this.citTRD24Specified;
            }
            set
            {
                this.citTRD24Specified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CouTRD25Specified
        {
            get
            {
                return this.couTRD25Specified;
            }
            set
            {
                this.couTRD25Specified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NADLNGRDSpecified
        {
            get
            {
                return this.nADLNGRDSpecified;
            }
            set
            {
                this.nADLNGRDSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TINTRD59Specified
        {
            get
            {
                return this.tINTRD59Specified;
            }
            set
            {
                this.tINTRD59Specified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "ntks:transit:messages")]
    public partial class IE007_HEAHEAType
    {

        private string docNumHEA5Field;

        private string cusSubPlaHEA66Field;

        private string arrNotPlaHEA60Field;

        private string arrNotPlaHEA60LNGField;

        private string arrAgrLocCodHEA62Field;

        private string arrAgrLocOfGooHEA63Field;

        private string arrAgrLocOfGooHEA63LNGField;

        private string arrAutLocOfGooHEA65Field;

        private string simProFlaHEA132Field;

        private string arrNotDatHEA141Field;

        private string diaLanIndAtDesHEA255Field;

        private string typofunlHEAField;

        private string volpagnumHEAField;

        private bool cusSubPlaHEA66Specified = true;

        private bool arrNotPlaHEA60LNGSpecified = true;

        private bool arrAgrLocCodHEA62Specified = true;

        private bool arrAgrLocOfGooHEA63Specified = true;

        private bool arrAgrLocOfGooHEA63LNGSpecified = true;

        private bool arrAutLocOfGooHEA65Specified = true;

        private bool diaLanIndAtDesHEA255Specified = true;

        private bool typofunlHEASpecified = true;

        private bool volpagnumHEASpecified = true;

        private bool plaTEV10LNGSpecified = true;

        private bool incInfINC4LNGSpecified = true;

        private bool endPlaINC10LNGSpecified = true;

        private bool endAutINC7LNGSpecified = true;

        private bool newTraMeaIdeSHP26LNGSpecified = true;

        private bool endPlaSHP63LNGSpecified = true;

        private bool endAutSHP61LNGSpecified = true;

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
        public string CusSubPlaHEA66
        {
            get
            {
                return this.cusSubPlaHEA66Field;
            }
            set
            {
                this.cusSubPlaHEA66Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ArrNotPlaHEA60
        {
            get
            {
                return this.arrNotPlaHEA60Field;
            }
            set
            {
                this.arrNotPlaHEA60Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ArrNotPlaHEA60LNG
        {
            get
            {
                return this.arrNotPlaHEA60LNGField;
            }
            set
            {
                this.arrNotPlaHEA60LNGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ArrAgrLocCodHEA62
        {
            get
            {
                return this.arrAgrLocCodHEA62Field;
            }
            set
            {
                this.arrAgrLocCodHEA62Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ArrAgrLocOfGooHEA63
        {
            get
            {
                return this.arrAgrLocOfGooHEA63Field;
            }
            set
            {
                this.arrAgrLocOfGooHEA63Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ArrAgrLocOfGooHEA63LNG
        {
            get
            {
                return this.arrAgrLocOfGooHEA63LNGField;
            }
            set
            {
                this.arrAgrLocOfGooHEA63LNGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ArrAutLocOfGooHEA65
        {
            get
            {
                return this.arrAutLocOfGooHEA65Field;
            }
            set
            {
                this.arrAutLocOfGooHEA65Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string SimProFlaHEA132
        {
            get
            {
                return this.simProFlaHEA132Field;
            }
            set
            {
                this.simProFlaHEA132Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ArrNotDatHEA141
        {
            get
            {
                return this.arrNotDatHEA141Field;
            }
            set
            {
                this.arrNotDatHEA141Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string DiaLanIndAtDesHEA255
        {
            get
            {
                return this.diaLanIndAtDesHEA255Field;
            }
            set
            {
                this.diaLanIndAtDesHEA255Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TypofunlHEA
        {
            get
            {
                return this.typofunlHEAField;
            }
            set
            {
                this.typofunlHEAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string VolpagnumHEA
        {
            get
            {
                return this.volpagnumHEAField;
            }
            set
            {
                this.volpagnumHEAField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CusSubPlaHEA66Specified
        {
            get
            {
                return this.cusSubPlaHEA66Specified;
            }
            set
            {
                this.cusSubPlaHEA66Specified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrNotPlaHEA60LNGSpecified
        {
            get
            {
                return this.arrNotPlaHEA60LNGSpecified;
            }
            set
            {
                this.arrNotPlaHEA60LNGSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrAgrLocCodHEA62Specified
        {
            get
            {
                return this.arrAgrLocCodHEA62Specified;
            }
            set
            {
                this.arrAgrLocCodHEA62Specified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrAgrLocOfGooHEA63Specified
        {
            get
            {
                return this.arrAgrLocOfGooHEA63Specified;
            }
            set
            {
                this.arrAgrLocOfGooHEA63Specified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrAgrLocOfGooHEA63LNGSpecified
        {
            get
            {
                return this.arrAgrLocOfGooHEA63LNGSpecified;
            }
            set
            {
                this.arrAgrLocOfGooHEA63LNGSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrAutLocOfGooHEA65Specified
        {
            get
            {
                return this.arrAutLocOfGooHEA65Specified;
            }
            set
            {
                this.arrAutLocOfGooHEA65Specified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiaLanIndAtDesHEA255Specified
        {
            get
            {
                return this.diaLanIndAtDesHEA255Specified;
            }
            set
            {
                this.diaLanIndAtDesHEA255Specified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypofunlHEASpecified
        {
            get
            {
                return this.typofunlHEASpecified;
            }
            set
            {
                this.typofunlHEASpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VolpagnumHEASpecified
        {
            get
            {
                return this.volpagnumHEASpecified;
            }
            set
            {
                this.volpagnumHEASpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlaTEV10LNGSpecified
        {
            get
            {
                return this.plaTEV10LNGSpecified;
            }
            set
            {
                this.plaTEV10LNGSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncInfINC4LNGSpecified
        {
            get
            {
                return this.incInfINC4LNGSpecified;
            }
            set
            {
                this.incInfINC4LNGSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndPlaINC10LNGSpecified
        {
            get
            {
                return this.endPlaINC10LNGSpecified;
            }
            set
            {
                this.endPlaINC10LNGSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndAutINC7LNGSpecified
        {
            get
            {
                return this.endAutINC7LNGSpecified;
            }
            set
            {
                this.endAutINC7LNGSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NewTraMeaIdeSHP26LNGSpecified
        {
            get
            {
                return this.newTraMeaIdeSHP26LNGSpecified;
            }
            set
            {
                this.newTraMeaIdeSHP26LNGSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndPlaSHP63LNGSpecified
        {
            get
            {
                return this.endPlaSHP63LNGSpecified;
            }
            set
            {
                this.endPlaSHP63LNGSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndAutSHP61LNGSpecified
        {
            get
            {
                return this.endAutSHP61LNGSpecified;
            }
            set
            {
                this.endAutSHP61LNGSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "ntks:transit:messages")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "ntks:transit:messages", IsNullable = false)]
    public partial class rule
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
    public partial class condition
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
    public partial class codeList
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
