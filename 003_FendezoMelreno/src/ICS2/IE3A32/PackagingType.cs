using System;
using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3A32
{
    [XmlType(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    public partial class PackagingType
    {

        private decimal numberOfPackagesField;

        public decimal numberOfPackages
        {
            get
            {
                return this.numberOfPackagesField;
            }
            set
            {
                this.numberOfPackagesField = value;
            }
        }
    }
}
