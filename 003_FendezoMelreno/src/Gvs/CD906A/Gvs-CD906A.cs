namespace Fendezo.Melreno.Gvs.CD906A
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class FUNERRER1Type
    {
        private FunctionalErrorCodes errTypER11Field;
        private string errPoiER12Field;
        private string errReaER13Field;
        private string oriAttValER14Field;

        public FunctionalErrorCodes ErrTypER11
        {
            get {
                return this.errTypER11Field;
            }
            set {
                this.errTypER11Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ErrPoiER12
        {
            get {
                return this.errPoiER12Field;
            }
            set {
                this.errPoiER12Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ErrReaER13
        {
            get {
                return this.errReaER13Field;
            }
            set {
                this.errReaER13Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OriAttValER14
        {
            get {
                return this.oriAttValER14Field;
            }
            set {
                this.oriAttValER14Field = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class IE906_HEAHEAType
    {
        private string docNumHEA5Field;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DocNumHEA5
        {
            get {
                return this.docNumHEA5Field;
            }
            set {
                this.docNumHEA5Field = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRootAttribute("CD906A", Namespace="", IsNullable=false)]
    public class CD906AType : GvsMessageBase
    {
        private SyntaxIdentifier synIdeMES1Field;
        private SyntaxVersionNumber synVerNumMES2Field;
        private string mesSenMES3Field;
        private string senIdeCodQuaMES4Field;
        private string mesRecMES6Field;
        private string recIdeCodQuaMES7Field;
        private string datOfPreMES9Field;
        private string timOfPreMES10Field;
        private string intConRefMES11Field;
        private string recRefMES12Field;
        private string recRefQuaMES13Field;
        private string appRefMES14Field;
        private string priMES15Field;
        private Flag ackReqMES16Field;
        private bool ackReqMES16FieldSpecified;
        private string comAgrIdMES17Field;
        private Flag tesIndMES18Field;
        private bool tesIndMES18FieldSpecified;
        private string mesIdeMES19Field;
        private string comAccRefMES21Field;
        private string oriMesIdeMES22Field;
        private IE906_HEAHEAType hEAHEAField;
        private FUNERRER1Type[] fUNERRER1Field;

        public SyntaxIdentifier SynIdeMES1
        {
            get {
                return this.synIdeMES1Field;
            }
            set {
                this.synIdeMES1Field = value;
            }
        }

        public SyntaxVersionNumber SynVerNumMES2
        {
            get {
                return this.synVerNumMES2Field;
            }
            set {
                this.synVerNumMES2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MesSenMES3
        {
            get {
                return this.mesSenMES3Field;
            }
            set {
                this.mesSenMES3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SenIdeCodQuaMES4
        {
            get {
                return this.senIdeCodQuaMES4Field;
            }
            set {
                this.senIdeCodQuaMES4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MesRecMES6
        {
            get {
                return this.mesRecMES6Field;
            }
            set {
                this.mesRecMES6Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RecIdeCodQuaMES7
        {
            get {
                return this.recIdeCodQuaMES7Field;
            }
            set {
                this.recIdeCodQuaMES7Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DatOfPreMES9
        {
            get {
                return this.datOfPreMES9Field;
            }
            set {
                this.datOfPreMES9Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TimOfPreMES10
        {
            get {
                return this.timOfPreMES10Field;
            }
            set {
                this.timOfPreMES10Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IntConRefMES11
        {
            get {
                return this.intConRefMES11Field;
            }
            set {
                this.intConRefMES11Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RecRefMES12
        {
            get {
                return this.recRefMES12Field;
            }
            set {
                this.recRefMES12Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RecRefQuaMES13
        {
            get {
                return this.recRefQuaMES13Field;
            }
            set {
                this.recRefQuaMES13Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AppRefMES14
        {
            get {
                return this.appRefMES14Field;
            }
            set {
                this.appRefMES14Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PriMES15
        {
            get {
                return this.priMES15Field;
            }
            set {
                this.priMES15Field = value;
            }
        }

        public Flag AckReqMES16
        {
            get {
                return this.ackReqMES16Field;
            }
            set {
                this.ackReqMES16Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AckReqMES16Specified
        {
            get {
                return this.ackReqMES16FieldSpecified;
            }
            set {
                this.ackReqMES16FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ComAgrIdMES17
        {
            get {
                return this.comAgrIdMES17Field;
            }
            set {
                this.comAgrIdMES17Field = value;
            }
        }

        public Flag TesIndMES18
        {
            get {
                return this.tesIndMES18Field;
            }
            set {
                this.tesIndMES18Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TesIndMES18Specified
        {
            get {
                return this.tesIndMES18FieldSpecified;
            }
            set {
                this.tesIndMES18FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MesIdeMES19
        {
            get {
                return this.mesIdeMES19Field;
            }
            set {
                this.mesIdeMES19Field = value;
            }
        }

        public string MesTypMES20 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ComAccRefMES21
        {
            get {
                return this.comAccRefMES21Field;
            }
            set {
                this.comAccRefMES21Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OriMesIdeMES22
        {
            get {
                return this.oriMesIdeMES22Field;
            }
            set {
                this.oriMesIdeMES22Field = value;
            }
        }

        public IE906_HEAHEAType HEAHEA
        {
            get {
                return this.hEAHEAField;
            }
            set {
                this.hEAHEAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("FUNERRER1")]
        public FUNERRER1Type[] FUNERRER1
        {
            get {
                return this.fUNERRER1Field;
            }
            set {
                this.fUNERRER1Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public override string Id
        {
            get { return MesIdeMES19; }
            set { MesIdeMES19 = value; }
        }
    }
}
