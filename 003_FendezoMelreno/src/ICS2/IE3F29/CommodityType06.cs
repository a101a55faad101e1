using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3F29
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public partial class CommodityType06 {
        
        private string descriptionOfGoodsField;
        
        private string cusCodeField;
        
        private CommodityCodeType commodityCodeField;
        
        private DangerousGoodsType02[] dangerousGoodsField;
        
        public string descriptionOfGoods {
            get {
                return this.descriptionOfGoodsField;
            }
            set {
                this.descriptionOfGoodsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string cusCode {
            get {
                return this.cusCodeField;
            }
            set {
                this.cusCodeField = value;
            }
        }
        
        public CommodityCodeType commodityCode {
            get {
                return this.commodityCodeField;
            }
            set {
                this.commodityCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dangerousGoods")]
        public DangerousGoodsType02[] dangerousGoods {
            get {
                return this.dangerousGoodsField;
            }
            set {
                this.dangerousGoodsField = value;
            }
        }
    }
}
