using System;
using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3A32
{
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    public partial class AdditionalFiscalReferencesType
    {

        private string vATIdentificationNumberField;

        private string roleField;

        public string VATIdentificationNumber
        {
            get
            {
                return this.vATIdentificationNumberField;
            }
            set
            {
                this.vATIdentificationNumberField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string role
        {
            get
            {
                return this.roleField;
            }
            set
            {
                this.roleField = value;
            }
        }
    }
}
