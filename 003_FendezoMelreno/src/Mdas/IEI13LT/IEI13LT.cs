namespace Fendezo.Melreno.Mdas.IEI13LT {
    using System.Xml.Serialization;
    using Fendezo.Melreno.Mdas.Messages;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEI13LT.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEI13LT.xsd", IsNullable=false)]
    public class IEI13LT : MdasMessageBase {
    }
}
