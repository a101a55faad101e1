using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3F26
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class CommodityCodeType {
        
        private string harmonizedSystemSubHeadingCodeField;
        
        private string combinedNomenclatureCodeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string harmonizedSystemSubHeadingCode {
            get {
                return this.harmonizedSystemSubHeadingCodeField;
            }
            set {
                this.harmonizedSystemSubHeadingCodeField = value;
            }
        }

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
