namespace Fendezo.Melreno.ICS2.IE3A51
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:wco:datamodel:eu:ics2:3")]
    public partial class PlaceOfUnloadingType
    {
        private string locationField;

        private string uNLOCODEField;

        private AddressType02 addressField;

        /// <remarks/>
        public string location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
            }
        }

        /// <remarks/>
        public string UNLOCODE
        {
            get
            {
                return this.uNLOCODEField;
            }
            set
            {
                this.uNLOCODEField = value;
            }
        }

        /// <remarks/>
        public AddressType02 address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }
    }
}
