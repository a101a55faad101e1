using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3F29
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    public class PackagingType08 {
        
        private string shippingMarksField;
        
        private decimal numberOfPackagesField;
        
        private bool numberOfPackagesFieldSpecified;
        
        private string typeOfPackagesField;

        public string shippingMarks {
            get {
                return this.shippingMarksField;
            }
            set {
                this.shippingMarksField = value;
            }
        }

        public decimal numberOfPackages {
            get {
                return this.numberOfPackagesField;
            }
            set {
                this.numberOfPackagesField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numberOfPackagesSpecified {
            get {
                return this.numberOfPackagesFieldSpecified;
            }
            set {
                this.numberOfPackagesFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string typeOfPackages {
            get {
                return this.typeOfPackagesField;
            }
            set {
                this.typeOfPackagesField = value;
            }
        }
    }
}
