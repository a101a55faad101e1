namespace Fendezo.Melreno.Mdas.IE547LT {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r5/IE547LT.xsd")]
    public class IE547LTHeaderManifestItem {
        private IE547LTHeaderManifestItemTransportDocumentData transportDocumentDataField;

        private decimal manifestItemNumberField;

        /// <remarks/>
        public IE547LTHeaderManifestItemTransportDocumentData TransportDocumentData {
            get {
                return transportDocumentDataField;
            }
            set {
                transportDocumentDataField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal manifestItemNumber {
            get {
                return manifestItemNumberField;
            }
            set {
                manifestItemNumberField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r5/IE547LT.xsd")]
    public class IE547LTHeaderManifestItemTransportDocumentData {
        private IE547LTHeaderManifestItemTransportDocumentDataBalanceRecord[] balanceRecordField;

        private string transportDocumentReferenceField;

        private string marksOfPackagesField;

        private string marksOfPackagesLNGField;

        private string kindOfPackagesField;

        private decimal numberOfPackagesField;

        private bool numberOfPackagesFieldSpecified;

        private decimal numberOfPiecesField;

        private bool numberOfPiecesFieldSpecified;

        private decimal grossMassField;

        private bool grossMassFieldSpecified;

        private string commodityCodeField;

        private string goodsDescriptionField;

        private string goodsDescriptionLNGField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BalanceRecord")]
        public IE547LTHeaderManifestItemTransportDocumentDataBalanceRecord[] BalanceRecord {
            get {
                return balanceRecordField;
            }
            set {
                balanceRecordField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transportDocumentReference {
            get {
                return transportDocumentReferenceField;
            }
            set {
                transportDocumentReferenceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string marksOfPackages {
            get {
                return marksOfPackagesField;
            }
            set {
                marksOfPackagesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string marksOfPackagesLNG {
            get {
                return marksOfPackagesLNGField;
            }
            set {
                marksOfPackagesLNGField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kindOfPackages {
            get {
                return kindOfPackagesField;
            }
            set {
                kindOfPackagesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal numberOfPackages {
            get {
                return numberOfPackagesField;
            }
            set {
                numberOfPackagesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numberOfPackagesSpecified {
            get {
                return numberOfPackagesFieldSpecified;
            }
            set {
                numberOfPackagesFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal numberOfPieces {
            get {
                return numberOfPiecesField;
            }
            set {
                numberOfPiecesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numberOfPiecesSpecified {
            get {
                return numberOfPiecesFieldSpecified;
            }
            set {
                numberOfPiecesFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal grossMass {
            get {
                return grossMassField;
            }
            set {
                grossMassField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool grossMassSpecified {
            get {
                return grossMassFieldSpecified;
            }
            set {
                grossMassFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string commodityCode {
            get {
                return commodityCodeField;
            }
            set {
                commodityCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string goodsDescription {
            get {
                return goodsDescriptionField;
            }
            set {
                goodsDescriptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string goodsDescriptionLNG {
            get {
                return goodsDescriptionLNGField;
            }
            set {
                goodsDescriptionLNGField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r5/IE547LT.xsd")]
    public class IE547LTHeaderManifestItemTransportDocumentDataBalanceRecord {
        private string mrnField;

        private bool partialFlagField;

        private decimal mrnItemNumberField;

        private bool mrnItemNumberFieldSpecified;

        private decimal grossMassInvolvedField;

        private bool grossMassInvolvedFieldSpecified;

        private decimal netMassInvolvedField;

        private bool netMassInvolvedFieldSpecified;

        private decimal numberOfPackagesInvolvedField;

        private bool numberOfPackagesInvolvedFieldSpecified;

        private decimal numberOfPiecesInvolvedField;

        private bool numberOfPiecesInvolvedFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mrn {
            get {
                return mrnField;
            }
            set {
                mrnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool partialFlag {
            get {
                return partialFlagField;
            }
            set {
                partialFlagField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal mrnItemNumber {
            get {
                return mrnItemNumberField;
            }
            set {
                mrnItemNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mrnItemNumberSpecified {
            get {
                return mrnItemNumberFieldSpecified;
            }
            set {
                mrnItemNumberFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal grossMassInvolved {
            get {
                return grossMassInvolvedField;
            }
            set {
                grossMassInvolvedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool grossMassInvolvedSpecified {
            get {
                return grossMassInvolvedFieldSpecified;
            }
            set {
                grossMassInvolvedFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal netMassInvolved {
            get {
                return netMassInvolvedField;
            }
            set {
                netMassInvolvedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool netMassInvolvedSpecified {
            get {
                return netMassInvolvedFieldSpecified;
            }
            set {
                netMassInvolvedFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal numberOfPackagesInvolved {
            get {
                return numberOfPackagesInvolvedField;
            }
            set {
                numberOfPackagesInvolvedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numberOfPackagesInvolvedSpecified {
            get {
                return numberOfPackagesInvolvedFieldSpecified;
            }
            set {
                numberOfPackagesInvolvedFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal numberOfPiecesInvolved {
            get {
                return numberOfPiecesInvolvedField;
            }
            set {
                numberOfPiecesInvolvedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numberOfPiecesInvolvedSpecified {
            get {
                return numberOfPiecesInvolvedFieldSpecified;
            }
            set {
                numberOfPiecesInvolvedFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r5/IE547LT.xsd")]
    public class IE547LTHeaderIdentityCrossingBorderListItem {
        private string identityField;

        private string identityLNGField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identity {
            get {
                return identityField;
            }
            set {
                identityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identityLNG {
            get {
                return identityLNGField;
            }
            set {
                identityLNGField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.xmlstandards.eu/icdts/LT/schemas/v1r5/IE547LT.xsd")]
    public class IE547LTHeaderActualExitCustomsOffice {
        private string referenceNumberField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string referenceNumber {
            get {
                return referenceNumberField;
            }
            set {
                referenceNumberField = value;
            }
        }
    }
}
