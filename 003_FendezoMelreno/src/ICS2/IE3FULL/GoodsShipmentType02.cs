using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3FULL
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class GoodsShipmentType02 {
        
        private BuyerType02 buyerField;
        
        private SellerType02 sellerField;

        public BuyerType02 buyer {
            get {
                return this.buyerField;
            }
            set {
                this.buyerField = value;
            }
        }

        public SellerType02 seller {
            get {
                return this.sellerField;
            }
            set {
                this.sellerField = value;
            }
        }
    }
}
