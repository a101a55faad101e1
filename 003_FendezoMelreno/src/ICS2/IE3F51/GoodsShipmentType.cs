using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3F51
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:3")]
    public partial class GoodsShipmentType {

        private BuyerType buyerField;

        private SellerType sellerField;

        /// <remarks/>
        public BuyerType buyer {
            get {
                return this.buyerField;
            }
            set {
                this.buyerField = value;
            }
        }

        /// <remarks/>
        public SellerType seller {
            get {
                return this.sellerField;
            }
            set {
                this.sellerField = value;
            }
        }
    }
}
