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
