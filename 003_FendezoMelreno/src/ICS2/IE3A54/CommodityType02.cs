using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace Fendezo.Melreno.ICS2.IE3A54
{
[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "urn:wco:datamodel:eu:ics2:3")]
    public class CommodityType02 {
    
    private string descriptionOfGoodsField;
    
    private string cusCodeField;
    
    private CommodityCodeType commodityCodeField;
    
    private DangerousGoodsType[] dangerousGoodsField;
    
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
    public DangerousGoodsType[] dangerousGoods {
        get {
            return this.dangerousGoodsField;
        }
        set {
            this.dangerousGoodsField = value;
        }
    }
}
}
