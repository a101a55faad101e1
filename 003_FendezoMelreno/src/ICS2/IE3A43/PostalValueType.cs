using System;
using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3A43
{
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    public partial class PostalValueType
    {

        private decimal valueField;

        private string currencyField;

        [XmlAttribute()]
        public decimal value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlAttribute()]
        public string currency
        {
            get
            {
                return this.currencyField;
            }
            set
            {
                this.currencyField = value;
            }
        }
    }
}
