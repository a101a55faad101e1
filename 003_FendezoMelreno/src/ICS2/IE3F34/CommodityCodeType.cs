using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3F34
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class CommodityCodeType {

        private string harmonizedSystemSubHeadingCodeField;

        private string combinedNomenclatureCodeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string harmonizedSystemSubHeadingCode {
            get {
                return this.harmonizedSystemSubHeadingCodeField;
            }
            set {
                this.harmonizedSystemSubHeadingCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string combinedNomenclatureCode {
            get {
                return this.combinedNomenclatureCodeField;
            }
            set {
                this.combinedNomenclatureCodeField = value;
            }
        }
    }
}
