namespace Fendezo.Melreno.Ncts.CC051B {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public partial class IE051_HEAHEAType {
        
        private string refNumHEA4Field;
        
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
        
        private string decDatHEA383Field;
        
        private string decPlaHEA394Field;
        
        private string decPlaHEA394LNGField;
        
        private string noRelMotHEA272Field;
        
        private string noRelMotHEA272LNGField;
        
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
        public string DocNumHEA5 {
            get {
                return this.docNumHEA5Field;
            }
            set {
                this.docNumHEA5Field = value;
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
        public string NoRelMotHEA272 {
            get {
                return this.noRelMotHEA272Field;
            }
            set {
                this.noRelMotHEA272Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NoRelMotHEA272LNG {
            get {
                return this.noRelMotHEA272LNGField;
            }
            set {
                this.noRelMotHEA272LNGField = value;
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
        public string SecHEA358 {
            get {
                return this.secHEA358Field;
            }
            set {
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
        public bool NoRelMotHEA272Specified {
            get {
                return this.noRelMotHEA272Specified;
            }
            set {
                this.noRelMotHEA272Specified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoRelMotHEA272LNGSpecified {
            get {
                return this.noRelMotHEA272LNGSpecified;
            }
            set {
                this.noRelMotHEA272LNGSpecified = value;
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
            set {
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
        
        private bool noRelMotHEA272Specified = true;
        
        private bool noRelMotHEA272LNGSpecified = true;
        
        private bool speCirIndHEA1Specified = true;
        
        private bool traChaMetOfPayHEA1Specified = true;
        
        private bool comRefNumHEASpecified = true;
        
        private bool secHEA358Specified = true;
        
        private bool conRefNumHEASpecified = true;
        
        private bool codPlUnHEA357Specified = true;
        
        private bool codPlUnHEA357LNGSpecified = true;
    }
}
