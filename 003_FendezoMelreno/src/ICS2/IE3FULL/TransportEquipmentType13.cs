using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3FULL
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:2")]
    public partial class TransportEquipmentType13
    {

        private string containerSizeAndTypeField;

        private string containerPackedStatusField;

        private string containerSupplierTypeField;

        private string containerIdentificationNumberField;

        private decimal numberOfSealsField;

        private bool numberOfSealsFieldSpecified;

        private SealType02[] sealField;

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
        public string containerSizeAndType
        {
            get
            {
                return this.containerSizeAndTypeField;
            }
            set
            {
                this.containerSizeAndTypeField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
        public string containerPackedStatus
        {
            get
            {
                return this.containerPackedStatusField;
            }
            set
            {
                this.containerPackedStatusField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
        public string containerSupplierType
        {
            get
            {
                return this.containerSupplierTypeField;
            }
            set
            {
                this.containerSupplierTypeField = value;
            }
        }

        /// <remarks/>
        public string containerIdentificationNumber
        {
            get
            {
                return this.containerIdentificationNumberField;
            }
            set
            {
                this.containerIdentificationNumberField = value;
            }
        }

        /// <remarks/>
        public decimal numberOfSeals
        {
            get
            {
                return this.numberOfSealsField;
            }
            set
            {
                this.numberOfSealsField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool numberOfSealsSpecified
        {
            get
            {
                return this.numberOfSealsFieldSpecified;
            }
            set
            {
                this.numberOfSealsFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("seal")]
        public SealType02[] seal
        {
            get
            {
                return this.sealField;
            }
            set
            {
                this.sealField = value;
            }
        }
    }
}
