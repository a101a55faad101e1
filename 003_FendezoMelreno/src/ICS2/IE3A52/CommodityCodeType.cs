namespace Fendezo.Melreno.ICS2.IE3A52
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:3")]
    public partial class CommodityCodeType
    {
        private string harmonizedSystemSubHeadingCodeField;

        private string combinedNomenclatureCodeField;

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
        public string harmonizedSystemSubHeadingCode
        {
            get
            {
                return this.harmonizedSystemSubHeadingCodeField;
            }
            set
            {
                this.harmonizedSystemSubHeadingCodeField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
        public string combinedNomenclatureCode
        {
            get
            {
                return this.combinedNomenclatureCodeField;
            }
            set
            {
                this.combinedNomenclatureCodeField = value;
            }
        }
    }
}
