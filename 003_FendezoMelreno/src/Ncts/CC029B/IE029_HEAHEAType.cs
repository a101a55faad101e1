using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Ncts.CC029B
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ntks:transit:messages")]
    public class IE029_HEAHEAType {
        
        private string refNumHEA4Field;
        
        private string docNumHEA5Field;
        
        private string typOfDecHEA24Field;
        
        private string couOfDesCodHEA30Field;
        
        private bool couOfDesCodHEA30FieldSpecified = true;
        
        private string agrLocOfGooCodHEA38Field;
        
        private bool agrLocOfGooCodHEA38FieldSpecified = true;
        
        private string agrLocOfGooHEA39Field;
        
        private bool agrLocOfGooHEA39FieldSpecified = true;
        
        private string agrLocOfGooHEA39LNGField;
        
        private bool agrLocOfGooHEA39LNGFieldSpecified = true;
        
        private string autLocOfGooCodHEA41Field;
        
        private bool autLocOfGooCodHEA41FieldSpecified = true;
        
        private string plaOfLoaCodHEA46Field;
        
        private bool plaOfLoaCodHEA46FieldSpecified = true;
        
        private string couOfDisCodHEA55Field;
        
        private bool couOfDisCodHEA55FieldSpecified = true;
        
        private string cusSubPlaHEA66Field;
        
        private bool cusSubPlaHEA66FieldSpecified = true;
        
        private string inlTraModHEA75Field;
        
        private bool inlTraModHEA75FieldSpecified = true;
        
        private string traModAtBorHEA76Field;
        
        private bool traModAtBorHEA76FieldSpecified = true;
        
        private string ideOfMeaOfTraAtDHEA78Field;
        
        private bool ideOfMeaOfTraAtDHEA78FieldSpecified = true;
        
        private string ideOfMeaOfTraAtDHEA78LNGField;
        
        private bool ideOfMeaOfTraAtDHEA78LNGFieldSpecified = true;
        
        private string natOfMeaOfTraAtDHEA80Field;
        
        private bool natOfMeaOfTraAtDHEA80FieldSpecified = true;
        
        private string ideOfMeaOfTraCroHEA85Field;
        
        private bool ideOfMeaOfTraCroHEA85FieldSpecified = true;
        
        private string ideOfMeaOfTraCroHEA85LNGField;
        
        private bool ideOfMeaOfTraCroHEA85LNGFieldSpecified = true;
        
        private string natOfMeaOfTraCroHEA87Field;
        
        private bool natOfMeaOfTraCroHEA87FieldSpecified = true;
        
        private string typOfMeaOfTraCroHEA88Field;
        
        private bool typOfMeaOfTraCroHEA88FieldSpecified = true;
        
        private string conIndHEA96Field;
        
        private string nCTRetCopHEA104Field;
        
        private string accDatHEA158Field;
        
        private string issDatHEA186Field;
        
        private string diaLanIndAtDepHEA254Field;
        
        private bool diaLanIndAtDepHEA254FieldSpecified = true;
        
        private string nCTSAccDocHEA601LNGField;
        
        private string totNumOfIteHEA305Field;
        
        private string totNumOfPacHEA306Field;
        
        private bool totNumOfPacHEA306FieldSpecified = true;
        
        private decimal totGroMasHEA307Field;
        
        private string binItiHEA246Field;
        
        private string autIdHEA380Field;
        
        private bool autIdHEA380FieldSpecified = true;
        
        private string decDatHEA383Field;
        
        private string decPlaHEA394Field;
        
        private string decPlaHEA394LNGField;
        
        private bool decPlaHEA394LNGFieldSpecified = true;
        
        private string speCirIndHEA1Field;
        
        private bool speCirIndHEA1FieldSpecified = true;
        
        private string traChaMetOfPayHEA1Field;
        
        private bool traChaMetOfPayHEA1FieldSpecified = true;
        
        private string comRefNumHEAField;
        
        private bool comRefNumHEAFieldSpecified = true;
        
        private string secHEA358Field;
        
        private bool secHEA358FieldSpecified = true;
        
        private string conRefNumHEAField;
        
        private bool conRefNumHEAFieldSpecified = true;
        
        private string codPlUnHEA357Field;
        
        private bool codPlUnHEA357FieldSpecified = true;
        
        private string codPlUnHEA357LNGField;
        
        private bool codPlUnHEA357LNGFieldSpecified = true;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RefNumHEA4 {
            get {
                return this.refNumHEA4Field;
            }
            set {
                this.refNumHEA4Field = value;
            }
        }
        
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
        public string TypOfDecHEA24 {
            get {
                return this.typOfDecHEA24Field;
            }
            set {
                this.typOfDecHEA24Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouOfDesCodHEA30 {
            get {
                return this.couOfDesCodHEA30Field;
            }
            set {
                this.couOfDesCodHEA30Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CouOfDesCodHEA30Specified {
            get {
                return this.couOfDesCodHEA30FieldSpecified;
            }
            set {
                this.couOfDesCodHEA30FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AgrLocOfGooCodHEA38 {
            get {
                return this.agrLocOfGooCodHEA38Field;
            }
            set {
                this.agrLocOfGooCodHEA38Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AgrLocOfGooCodHEA38Specified {
            get {
                return this.agrLocOfGooCodHEA38FieldSpecified;
            }
            set {
                this.agrLocOfGooCodHEA38FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AgrLocOfGooHEA39 {
            get {
                return this.agrLocOfGooHEA39Field;
            }
            set {
                this.agrLocOfGooHEA39Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AgrLocOfGooHEA39Specified {
            get {
                return this.agrLocOfGooHEA39FieldSpecified;
            }
            set {
                this.agrLocOfGooHEA39FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AgrLocOfGooHEA39LNG {
            get {
                return this.agrLocOfGooHEA39LNGField;
            }
            set {
                this.agrLocOfGooHEA39LNGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AgrLocOfGooHEA39LNGSpecified {
            get {
                return this.agrLocOfGooHEA39LNGFieldSpecified;
            }
            set {
                this.agrLocOfGooHEA39LNGFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AutLocOfGooCodHEA41 {
            get {
                return this.autLocOfGooCodHEA41Field;
            }
            set {
                this.autLocOfGooCodHEA41Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutLocOfGooCodHEA41Specified {
            get {
                return this.autLocOfGooCodHEA41FieldSpecified;
            }
            set {
                this.autLocOfGooCodHEA41FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PlaOfLoaCodHEA46 {
            get {
                return this.plaOfLoaCodHEA46Field;
            }
            set {
                this.plaOfLoaCodHEA46Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlaOfLoaCodHEA46Specified {
            get {
                return this.plaOfLoaCodHEA46FieldSpecified;
            }
            set {
                this.plaOfLoaCodHEA46FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CouOfDisCodHEA55 {
            get {
                return this.couOfDisCodHEA55Field;
            }
            set {
                this.couOfDisCodHEA55Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CouOfDisCodHEA55Specified {
            get {
                return this.couOfDisCodHEA55FieldSpecified;
            }
            set {
                this.couOfDisCodHEA55FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CusSubPlaHEA66 {
            get {
                return this.cusSubPlaHEA66Field;
            }
            set {
                this.cusSubPlaHEA66Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CusSubPlaHEA66Specified {
            get {
                return this.cusSubPlaHEA66FieldSpecified;
            }
            set {
                this.cusSubPlaHEA66FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string InlTraModHEA75 {
            get {
                return this.inlTraModHEA75Field;
            }
            set {
                this.inlTraModHEA75Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InlTraModHEA75Specified {
            get {
                return this.inlTraModHEA75FieldSpecified;
            }
            set {
                this.inlTraModHEA75FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TraModAtBorHEA76 {
            get {
                return this.traModAtBorHEA76Field;
            }
            set {
                this.traModAtBorHEA76Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TraModAtBorHEA76Specified {
            get {
                return this.traModAtBorHEA76FieldSpecified;
            }
            set {
                this.traModAtBorHEA76FieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdeOfMeaOfTraAtDHEA78Specified {
            get {
                return this.ideOfMeaOfTraAtDHEA78FieldSpecified;
            }
            set {
                this.ideOfMeaOfTraAtDHEA78FieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdeOfMeaOfTraAtDHEA78LNGSpecified {
            get {
                return this.ideOfMeaOfTraAtDHEA78LNGFieldSpecified;
            }
            set {
                this.ideOfMeaOfTraAtDHEA78LNGFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NatOfMeaOfTraAtDHEA80Specified {
            get {
                return this.natOfMeaOfTraAtDHEA80FieldSpecified;
            }
            set {
                this.natOfMeaOfTraAtDHEA80FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IdeOfMeaOfTraCroHEA85 {
            get {
                return this.ideOfMeaOfTraCroHEA85Field;
            }
            set {
                this.ideOfMeaOfTraCroHEA85Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdeOfMeaOfTraCroHEA85Specified {
            get {
                return this.ideOfMeaOfTraCroHEA85FieldSpecified;
            }
            set {
                this.ideOfMeaOfTraCroHEA85FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IdeOfMeaOfTraCroHEA85LNG {
            get {
                return this.ideOfMeaOfTraCroHEA85LNGField;
            }
            set {
                this.ideOfMeaOfTraCroHEA85LNGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdeOfMeaOfTraCroHEA85LNGSpecified {
            get {
                return this.ideOfMeaOfTraCroHEA85LNGFieldSpecified;
            }
            set {
                this.ideOfMeaOfTraCroHEA85LNGFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NatOfMeaOfTraCroHEA87 {
            get {
                return this.natOfMeaOfTraCroHEA87Field;
            }
            set {
                this.natOfMeaOfTraCroHEA87Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NatOfMeaOfTraCroHEA87Specified {
            get {
                return this.natOfMeaOfTraCroHEA87FieldSpecified;
            }
            set {
                this.natOfMeaOfTraCroHEA87FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypOfMeaOfTraCroHEA88 {
            get {
                return this.typOfMeaOfTraCroHEA88Field;
            }
            set {
                this.typOfMeaOfTraCroHEA88Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypOfMeaOfTraCroHEA88Specified {
            get {
                return this.typOfMeaOfTraCroHEA88FieldSpecified;
            }
            set {
                this.typOfMeaOfTraCroHEA88FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ConIndHEA96 {
            get {
                return this.conIndHEA96Field;
            }
            set {
                this.conIndHEA96Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NCTRetCopHEA104 {
            get {
                return this.nCTRetCopHEA104Field;
            }
            set {
                this.nCTRetCopHEA104Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AccDatHEA158 {
            get {
                return this.accDatHEA158Field;
            }
            set {
                this.accDatHEA158Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IssDatHEA186 {
            get {
                return this.issDatHEA186Field;
            }
            set {
                this.issDatHEA186Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DiaLanIndAtDepHEA254 {
            get {
                return this.diaLanIndAtDepHEA254Field;
            }
            set {
                this.diaLanIndAtDepHEA254Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiaLanIndAtDepHEA254Specified {
            get {
                return this.diaLanIndAtDepHEA254FieldSpecified;
            }
            set {
                this.diaLanIndAtDepHEA254FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NCTSAccDocHEA601LNG {
            get {
                return this.nCTSAccDocHEA601LNGField;
            }
            set {
                this.nCTSAccDocHEA601LNGField = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotNumOfPacHEA306Specified {
            get {
                return this.totNumOfPacHEA306FieldSpecified;
            }
            set {
                this.totNumOfPacHEA306FieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BinItiHEA246 {
            get {
                return this.binItiHEA246Field;
            }
            set {
                this.binItiHEA246Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AutIdHEA380 {
            get {
                return this.autIdHEA380Field;
            }
            set {
                this.autIdHEA380Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutIdHEA380Specified {
            get {
                return this.autIdHEA380FieldSpecified;
            }
            set {
                this.autIdHEA380FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DecDatHEA383 {
            get {
                return this.decDatHEA383Field;
            }
            set {
                this.decDatHEA383Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DecPlaHEA394 {
            get {
                return this.decPlaHEA394Field;
            }
            set {
                this.decPlaHEA394Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DecPlaHEA394LNG {
            get {
                return this.decPlaHEA394LNGField;
            }
            set {
                this.decPlaHEA394LNGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DecPlaHEA394LNGSpecified {
            get {
                return this.decPlaHEA394LNGFieldSpecified;
            }
            set {
                this.decPlaHEA394LNGFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SpeCirIndHEA1 {
            get {
                return this.speCirIndHEA1Field;
            }
            set {
                this.speCirIndHEA1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpeCirIndHEA1Specified {
            get {
                return this.speCirIndHEA1FieldSpecified;
            }
            set {
                this.speCirIndHEA1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TraChaMetOfPayHEA1 {
            get {
                return this.traChaMetOfPayHEA1Field;
            }
            set {
                this.traChaMetOfPayHEA1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TraChaMetOfPayHEA1Specified {
            get {
                return this.traChaMetOfPayHEA1FieldSpecified;
            }
            set {
                this.traChaMetOfPayHEA1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ComRefNumHEA {
            get {
                return this.comRefNumHEAField;
            }
            set {
                this.comRefNumHEAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ComRefNumHEASpecified {
            get {
                return this.comRefNumHEAFieldSpecified;
            }
            set {
                this.comRefNumHEAFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SecHEA358 {
            get {
                return this.secHEA358Field;
            }
            set {
                this.secHEA358Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecHEA358Specified {
            get {
                return this.secHEA358FieldSpecified;
            }
            set {
                this.secHEA358FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ConRefNumHEA {
            get {
                return this.conRefNumHEAField;
            }
            set {
                this.conRefNumHEAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConRefNumHEASpecified {
            get {
                return this.conRefNumHEAFieldSpecified;
            }
            set {
                this.conRefNumHEAFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CodPlUnHEA357 {
            get {
                return this.codPlUnHEA357Field;
            }
            set {
                this.codPlUnHEA357Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodPlUnHEA357Specified {
            get {
                return this.codPlUnHEA357FieldSpecified;
            }
            set {
                this.codPlUnHEA357FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CodPlUnHEA357LNG {
            get {
                return this.codPlUnHEA357LNGField;
            }
            set {
                this.codPlUnHEA357LNGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodPlUnHEA357LNGSpecified {
            get {
                return this.codPlUnHEA357LNGFieldSpecified;
            }
            set {
                this.codPlUnHEA357LNGFieldSpecified = value;
            }
        }
    }
}
