using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Imdas.IE599 {

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class PreviousDocumentGSCT {
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class AdditionalInformationCT {
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class SupportingDocumentGSCT {
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class AdditionalReferenceCT {
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class WarehouseCT {
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class AdditionalSupplyChainActorCT {
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class DeliveryTermsCT {
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class GovernmentAgencyGoodsItemCT {
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class DiscrepancyCT {
}

[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[SerializableAttribute()]
[XmlTypeAttribute(Namespace="http://lrmelreno.lt/mdas/IE599.xsd")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class MasterConsignmentOfGoodsShipmentCT {
    
    private string referenceNumberUCRField;
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string referenceNumberUCR {
        get {
            return this.referenceNumberUCRField;
        }
        set {
            this.referenceNumberUCRField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
public partial class TransformType {
    
    private string[] xPathField;
    
    private string algorithmField;
    
    [System.Xml.Serialization.XmlElementAttribute("XPath")]
    public string[] XPath {
        get {
            return this.xPathField;
        }
        set {
            this.xPathField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
    public string Algorithm {
        get {
            return this.algorithmField;
        }
        set {
            this.algorithmField = value;
        }
    }
}
}
