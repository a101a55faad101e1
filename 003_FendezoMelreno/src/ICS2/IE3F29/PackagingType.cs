using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Xml.Schema;
using Microsoft.VisualBasic;
using System.ComponentModel;

namespace Fendezo.Melreno.ICS2.IE3F29
{
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public partial class PackagingType {
        
        private decimal numberOfPackagesField;
        
        public decimal numberOfPackages {
            get {
                return this.numberOfPackagesField;
            }
            set {
                this.numberOfPackagesField = value;
            }
        }
    }
}
