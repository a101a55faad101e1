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
    public partial class CommodityType
    {
        private string descriptionOfGoodsField;

        private string cusCodeField;

        private CommodityCodeType commodityCodeField;

        private DangerousGoodsType[] dangerousGoodsField;

        /// <remarks/>
        public string descriptionOfGoods
        {
            get
            {
                return this.descriptionOfGoodsField;
            }
            set
            {
                this.descriptionOfGoodsField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
        public string cusCode
        {
            get
            {
                return this.cusCodeField;
            }
            set
            {
                this.cusCodeField = value;
            }
        }

        /// <remarks/>
        public CommodityCodeType commodityCode
        {
            get
            {
                return this.commodityCodeField;
            }
            set
            {
                this.commodityCodeField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("dangerousGoods")]
        public DangerousGoodsType[] dangerousGoods
        {
            get
            {
                return this.dangerousGoodsField;
            }
            set
            {
                this.dangerousGoodsField = value;
            }
        }
    }
}
