namespace Fendezo.Melreno.Ncts.CC013B
{
    using System.Xml.Serialization;

    
    
    /// <summary>
    /// Represents a complex type `TRACONCE1Type` for transit operations, specifically designed for 
    /// handling party data related to the consignee.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "ntks:transit:messages")]
    
    public class TRACONCE1Type
    {
        private string namCE17Field;
        
        private string strAndNumCE122Field;
        
        private string posCodCE123Field;
        
        private string citCE124Field;
        
        private string couCE125Field;
        
        private string nADLNGCEField;
        
        private string tINCE159Field;

        /// <summary>
        /// Gets or sets the name of the entity involved.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string NamCE17
        {
            get => this.namCE17Field;
            set => this.namCE17Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string StrAndNumCE122
        {
            get => this.strAndNumCE122Field;
            set => this.strAndNumCE122Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PosCodCE123
        {
            get => this.posCodCE123Field;
            set => this.posCodCE123Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CitCE124
        {
            get => this.citCE124Field;
            set => this.citCE124Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CouCE125
        {
            get => this.couCE125Field;
            set => this.couCE125Field = value;
        }


        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string NADLNGCE
        {
            get => this.nADLNGCEField;
            set => this.nADLNGCEField = value;
        }

        /// <remarks />
        public string TINCE159
        {
            get => this.tINCE159Field;
            set => this.tINCE159Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NADLNGCESpecified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TINCE159Specified { get; set; } = true;
    }
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "ntks:transit:messages")]
    
    public class TRACONCO1Type
    {
        private string namCO17Field;
        
        private string strAndNumCO122Field;
        
        private string posCodCO123Field;
        
        private string citCO124Field;
        
        private string couCO125Field;
        
        private string nADLNGCOField;
        
        private string tINCO159Field;

        /// <summary>
        /// Gets or sets the name of the entity involved.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string NamCO17
        {
            get => this.namCO17Field;
            set => this.namCO17Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string StrAndNumCO122
        {
            get => this.strAndNumCO122Field;
            set => this.strAndNumCO122Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PosCodCO123
        {
            get => this.posCodCO123Field;
            set => this.posCodCO123Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CitCO124
        {
            get => this.citCO124Field;
            set => this.citCO124Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CouCO125
        {
            get => this.couCO125Field;
            set => this.couCO125Field = value;
        }


        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string NADLNGCO
        {
            get => this.nADLNGCOField;
            set => this.nADLNGCOField = value;
        }

        /// <remarks />
        public string TINCO159
        {
            get => this.tINCO159Field;
            set => this.tINCO159Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NADLNGCOSpecified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TINCO159Specified { get; set; } = true;
    }
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "ntks:transit:messages")]
    
    public class IE013_TRAPRIPC1Type
    {
        private string namPC17Field;
        
        private string strAndNumPC122Field;
        
        private string posCodPC123Field;
        
        private string citPC124Field;
        
        private string couPC125Field;
        
        private string nADLNGPCField;
        
        private string tINPC159Field;
        
        private string hITPC126Field;

        /// <summary>
        /// Gets or sets the name of a person related to the transit operation.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string NamPC17
        {
            get => this.namPC17Field;
            set => this.namPC17Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string StrAndNumPC122
        {
            get => this.strAndNumPC122Field;
            set => this.strAndNumPC122Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PosCodPC123
        {
            get => this.posCodPC123Field;
            set => this.posCodPC123Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CitPC124
        {
            get => this.citPC124Field;
            set => this.citPC124Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CouPC125
        {
            get => this.couPC125Field;
            set => this.couPC125Field = value;
        }


        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string NADLNGPC
        {
            get => this.nADLNGPCField;
            set => this.nADLNGPCField = value;
        }

        /// <remarks />
        public string TINPC159
        {
            get => this.tINPC159Field;
            set => this.tINPC159Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string HITPC126
        {
            get => this.hITPC126Field;
            set => this.hITPC126Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NamPC17Specified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StrAndNumPC122Specified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PosCodPC123Specified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CitPC124Specified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CouPC125Specified { get; set; } = true;


        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NADLNGPCSpecified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TINPC159Specified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HITPC126Specified { get; set; } = true;
    }
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "ntks:transit:messages")]
    
    public class IE013_HEAHEAType
    {
        private string docNumHEA5Field;
        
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
        
        private string amdPlaHEA598Field;
        
        private string amdPlaHEA598LNGField;
        
        private string amdDatHEA599Field;
        
        private string speCirIndHEA1Field;
        
        private string traChaMetOfPayHEA1Field;
        
        private string comRefNumHEAField;
        
        private string secHEA358Field;
        
        private string conRefNumHEAField;
        
        private string codPlUnHEA357Field;
        
        private string codPlUnHEA357LNGField;

        /// <summary>
        /// Gets or sets the document number related to this entity.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string DocNumHEA5
        {
            get => this.docNumHEA5Field;
            set => this.docNumHEA5Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TypOfDecHEA24
        {
            get => this.typOfDecHEA24Field;
            set => this.typOfDecHEA24Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CouOfDesCodHEA30
        {
            get => this.couOfDesCodHEA30Field;
            set => this.couOfDesCodHEA30Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AgrLocOfGooCodHEA38
        {
            get => this.agrLocOfGooCodHEA38Field;
            set => this.agrLocOfGooCodHEA38Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AgrLocOfGooHEA39
        {
            get => this.agrLocOfGooHEA39Field;
            set => this.agrLocOfGooHEA39Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AgrLocOfGooHEA39LNG
        {
            get => this.agrLocOfGooHEA39LNGField;
            set => this.agrLocOfGooHEA39LNGField = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AutLocOfGooCodHEA41
        {
            get => this.autLocOfGooCodHEA41Field;
            set => this.autLocOfGooCodHEA41Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PlaOfLoaCodHEA46
        {
            get => this.plaOfLoaCodHEA46Field;
            set => this.plaOfLoaCodHEA46Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CouOfDisCodHEA55
        {
            get => this.couOfDisCodHEA55Field;
            set => this.couOfDisCodHEA55Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CusSubPlaHEA66
        {
            get => this.cusSubPlaHEA66Field;
            set => this.cusSubPlaHEA66Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string InlTraModHEA75
        {
            get => this.inlTraModHEA75Field;
            set => this.inlTraModHEA75Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TraModAtBorHEA76
        {
            get => this.traModAtBorHEA76Field;
            set => this.traModAtBorHEA76Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string IdeOfMeaOfTraAtDHEA78
        {
            get => this.ideOfMeaOfTraAtDHEA78Field;
            set => this.ideOfMeaOfTraAtDHEA78Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string IdeOfMeaOfTraAtDHEA78LNG
        {
            get => this.ideOfMeaOfTraAtDHEA78LNGField;
            set => this.ideOfMeaOfTraAtDHEA78LNGField = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string NatOfMeaOfTraAtDHEA80
        {
            get => this.natOfMeaOfTraAtDHEA80Field;
            set => this.natOfMeaOfTraAtDHEA80Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string IdeOfMeaOfTraCroHEA85
        {
            get => this.ideOfMeaOfTraCroHEA85Field;
            set => this.ideOfMeaOfTraCroHEA85Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string IdeOfMeaOfTraCroHEA85LNG
        {
            get => this.ideOfMeaOfTraCroHEA85LNGField;
            set => this.ideOfMeaOfTraCroHEA85LNGField = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string NatOfMeaOfTraCroHEA87
        {
            get => this.natOfMeaOfTraCroHEA87Field;
            set => this.natOfMeaOfTraCroHEA87Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TypOfMeaOfTraCroHEA88
        {
            get => this.typOfMeaOfTraCroHEA88Field;
            set => this.typOfMeaOfTraCroHEA88Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ConIndHEA96
        {
            get => this.conIndHEA96Field;
            set => this.conIndHEA96Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string DiaLanIndAtDepHEA254
        {
            get => this.diaLanIndAtDepHEA254Field;
            set => this.diaLanIndAtDepHEA254Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string NCTSAccDocHEA601LNG
        {
            get => this.nCTSAccDocHEA601LNGField;
            set => this.nCTSAccDocHEA601LNGField = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TotNumOfIteHEA305
        {
            get => this.totNumOfIteHEA305Field;
            set => this.totNumOfIteHEA305Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TotNumOfPacHEA306
        {
            get => this.totNumOfPacHEA306Field;
            set => this.totNumOfPacHEA306Field = value;
        }

        /// <remarks />
        public decimal TotGroMasHEA307
        {
            get => this.totGroMasHEA307Field;
            set => this.totGroMasHEA307Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AmdPlaHEA598
        {
            get => this.amdPlaHEA598Field;
            set => this.amdPlaHEA598Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AmdPlaHEA598LNG
        {
            get => this.amdPlaHEA598LNGField;
            set => this.amdPlaHEA598LNGField = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AmdDatHEA599
        {
            get => this.amdDatHEA599Field;
            set => this.amdDatHEA599Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string SpeCirIndHEA1
        {
            get => this.speCirIndHEA1Field;
            set => this.speCirIndHEA1Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TraChaMetOfPayHEA1
        {
            get => this.traChaMetOfPayHEA1Field;
            set => this.traChaMetOfPayHEA1Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ComRefNumHEA
        {
            get => this.comRefNumHEAField;
            set => this.comRefNumHEAField = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string SecHEA358
        {
            get => this.secHEA358Field;
            set => this.secHEA358Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ConRefNumHEA
        {
            get => this.conRefNumHEAField;
            set => this.conRefNumHEAField = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CodPlUnHEA357
        {
            get => this.codPlUnHEA357Field;
            set => this.codPlUnHEA357Field = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CodPlUnHEA357LNG
        {
            get => this.codPlUnHEA357LNGField;
            set => this.codPlUnHEA357LNGField = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CouOfDesCodHEA30Specified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AgrLocOfGooCodHEA38Specified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AgrLocOfGooHEA39Specified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AgrLocOfGooHEA39LNGSpecified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutLocOfGooCodHEA41Specified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlaOfLoaCodHEA46Specified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CouOfDisCodHEA55Specified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CusSubPlaHEA66Specified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InlTraModHEA75Specified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TraModAtBorHEA76Specified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdeOfMeaOfTraAtDHEA78Specified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdeOfMeaOfTraAtDHEA78LNGSpecified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NatOfMeaOfTraAtDHEA80Specified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdeOfMeaOfTraCroHEA85Specified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdeOfMeaOfTraCroHEA85LNGSpecified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NatOfMeaOfTraCroHEA87Specified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypOfMeaOfTraCroHEA88Specified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiaLanIndAtDepHEA254Specified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotNumOfPacHEA306Specified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmdPlaHEA598LNGSpecified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpeCirIndHEA1Specified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TraChaMetOfPayHEA1Specified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ComRefNumHEASpecified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecHEA358Specified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConRefNumHEASpecified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodPlUnHEA357Specified { get; set; } = true;

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodPlUnHEA357LNGSpecified { get; set; } = true;
    }
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "ntks:transit:messages")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "ntks:transit:messages", IsNullable = false)]
    public class rule
    {
        
        private string nameField;

        /// <remarks />
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string name
        {
            get => this.nameField;
            set => this.nameField = value;
        }
    }
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "ntks:transit:messages")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "ntks:transit:messages", IsNullable = false)]
    public class condition
    {
        
        private string nameField;

        /// <remarks />
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string name
        {
            get => this.nameField;
            set => this.nameField = value;
        }
    }
    
    /// <remarks />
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

        /// <remarks />
        public codeList()
        {
            this.typeField = "technical";
        }

        /// <remarks />
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string name
        {
            get => this.nameField;
            set => this.nameField = value;
        }

        /// <remarks />
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        [System.ComponentModel.DefaultValueAttribute("technical")]
        public string type
        {
            get => this.typeField;
            set => this.typeField = value;
        }
    }
}
