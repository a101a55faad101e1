using Fendezo.Melreno.Mdas.Messages;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Mdas.IEIP15LT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEIP15LT.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEIP15LT.xsd", IsNullable = false)]
    public class IEIP15LT : PeriodicalMdasMessageBase
    {
        private IEIP15LTPeriodicalDeclaration periodicalDeclarationField;
        private string messageIdField;

        public IEIP15LTPeriodicalDeclaration PeriodicalDeclaration
        {
            get { return periodicalDeclarationField; }
            set { periodicalDeclarationField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string messageId
        {
            get { return messageIdField; }
            set { messageIdField = value; }
        }
    }
}
