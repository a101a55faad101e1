namespace Fendezo.Melreno.Mdas.IEEP13LT
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEEP13LT.xsd")]
    public class IEEP13LTHeaderGoodsItem
    {
        /// <remarks/>
        public IEEP13LTHeaderGoodsItemConsignee Consignee { get; set; }

        /// <remarks/>
        [XmlElement("Container")]
        public IEEP13LTHeaderGoodsItemContainer[] Container { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public decimal itemNumber { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string goodsDescription { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string countryOfDestinationCode { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string countryOfOrigin { get; set; }

        /// <remarks/>
        [XmlElement("Package")]
        public IEEP13LTHeaderGoodsItemPackage[] Package { get; set; }

        /// <remarks/>
        [XmlElement("SupplementaryUnit")]
        public IEEP13LTHeaderGoodsItemSupplementaryUnit[] SupplementaryUnit { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public decimal grossMass { get; set; }

        /// <remarks/>
        [XmlIgnore]
        public bool grossMassSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string procedureRequested { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string previousProcedure { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string additionalCommunityProcedure1 { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string additionalCommunityProcedure2 { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string additionalNationalProcedure { get; set; }

        /// <remarks/>
        public IEEP13LTHeaderGoodsItemCar Car { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public decimal netMass { get; set; }

        /// <remarks/>
        public IEEP13LTHeaderGoodsItemCommodityCode CommodityCode { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public decimal itemPrice { get; set; }

        /// <remarks/>
        [XmlIgnore]
        public bool itemPriceSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string statisticalValueCurrency { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public decimal statisticalValueAmount { get; set; }

        /// <remarks/>
        [XmlIgnore]
        public bool statisticalValueAmountSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public decimal customsValueAmount { get; set; }

        /// <remarks/>
        [XmlIgnore]
        public bool customsValueAmountSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public decimal customsValueForCPEI { get; set; }

        /// <remarks/>
        [XmlIgnore]
        public bool customsValueForCPEISpecified { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public decimal totalItemTaxesAmount { get; set; }

        /// <remarks/>
        [XmlIgnore]
        public bool totalItemTaxesAmountSpecified { get; set; }

        /// <remarks/>
        [XmlElement("PreviousDocument")]
        public IEEP13LTHeaderGoodsItemPreviousDocument[] PreviousDocument { get; set; }

        /// <remarks/>
        [XmlElement("ProducedDocument")]
        public IEEP13LTHeaderGoodsItemProducedDocument[] ProducedDocument { get; set; }

        /// <remarks/>
        [XmlElement("SpecialMention")]
        public IEEP13LTHeaderGoodsItemSpecialMention[] SpecialMention { get; set; }

        /// <remarks/>
        [XmlElement("ValueAdjustment")]
        public IEEP13LTHeaderGoodsItemValueAdjustment[] ValueAdjustment { get; set; }

        /// <remarks/>
        [XmlElement("CalculationOfTax")]
        public IEEP13LTHeaderGoodsItemCalculationOfTax[] CalculationOfTax { get; set; }
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEEP13LT.xsd")]
    public class IEEP13LTHeaderGoodsItemConsignee
    {
        /// <remarks/>
        [XmlAttribute]
        public string name { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string streetAndNumber { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string postalCode { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string city { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string countryCode { get; set; }
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEEP13LT.xsd")]
    public class IEEP13LTHeaderGoodsItemContainer
    {
        /// <remarks/>
        [XmlAttribute]
        public string containerNumber { get; set; }
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEEP13LT.xsd")]
    public class IEEP13LTHeaderGoodsItemPackage
    {
        /// <remarks/>
        [XmlAttribute]
        public string marks { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string kindOfPackages { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public decimal numberOfPackages { get; set; }

        /// <remarks/>
        [XmlIgnore]
        public bool numberOfPackagesSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public decimal numberOfPieces { get; set; }

        /// <remarks/>
        [XmlIgnore]
        public bool numberOfPiecesSpecified { get; set; }
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEEP13LT.xsd")]
    public class IEEP13LTHeaderGoodsItemSupplementaryUnit
    {
        /// <remarks/>
        [XmlAttribute]
        public string unit { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string unitQualifier { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public decimal quantity { get; set; }
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEEP13LT.xsd")]
    public class IEEP13LTHeaderGoodsItemCar
    {
        /// <remarks/>
        [XmlAttribute]
        public string makeOfCar { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string modelOfCar { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string colour { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public decimal yearOfProduction { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string engineNumber { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string bodyNumber { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public decimal capacityOfEngine { get; set; }

        /// <remarks/>
        [XmlIgnore]
        public bool capacityOfEngineSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public decimal powerOfEngine { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string fuel { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string description { get; set; }
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEEP13LT.xsd")]
    public class IEEP13LTHeaderGoodsItemCommodityCode
    {
        /// <remarks/>
        [XmlAttribute]
        public string combinedNomenclature { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string taricCode { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string taricFirstAdditionalCode { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string taricSecondAdditionalCode { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string nationalAdditionalCode { get; set; }
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEEP13LT.xsd")]
    public class IEEP13LTHeaderGoodsItemPreviousDocument
    {
        /// <remarks/>
        [XmlAttribute]
        public string category { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string type { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string reference { get; set; }

        /// <remarks/>
        [XmlAttribute(DataType = "date")]
        public System.DateTime date { get; set; }

        /// <remarks/>
        [XmlIgnore]
        public bool dateSpecified { get; set; }
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEEP13LT.xsd")]
    public class IEEP13LTHeaderGoodsItemProducedDocument
    {
        /// <remarks/>
        [XmlAttribute]
        public string type { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string reference { get; set; }

        /// <remarks/>
        [XmlAttribute(DataType = "date")]
        public System.DateTime issueDate { get; set; }

        /// <remarks/>
        [XmlIgnore]
        public bool issueDateSpecified { get; set; }
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEEP13LT.xsd")]
    public class IEEP13LTHeaderGoodsItemSpecialMention
    {
        /// <remarks/>
        [XmlAttribute]
        public string code { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string text { get; set; }
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEEP13LT.xsd")]
    public class IEEP13LTHeaderGoodsItemValueAdjustment
    {
        /// <remarks/>
        [XmlAttribute]
        public string code { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string currency { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public decimal amount { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public decimal nationalCurrencyAmount { get; set; }

        /// <remarks/>
        [XmlIgnore]
        public bool nationalCurrencyAmountSpecified { get; set; }
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEEP13LT.xsd")]
    public class IEEP13LTHeaderGoodsItemCalculationOfTax
    {
        /// <remarks/>
        [XmlAttribute]
        public string typeOfTax { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public decimal taxBase { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public decimal rateOfTax { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public decimal amountOfTax { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public string methodOfPayment { get; set; }
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEEP13LT.xsd")]
    public class IEEP13LTHeaderExportCustomsOffice {

        /// <remarks/>
        [XmlAttribute]
        public string referenceNumber { get; set; }
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEEP13LT.xsd")]
    public class IEEP13LTHeaderPresentationCustomsOffice {

        /// <remarks/>
        [XmlAttribute]
        public string referenceNumber { get; set; }
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEEP13LT.xsd")]
    public class IEEP13LTHeaderExitCustomsOffice {

        /// <remarks/>
        [XmlAttribute]
        public string referenceNumber { get; set; }
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEEP13LT.xsd")]
    public class IEEP13LTHeaderControlResult {

        /// <remarks/>
        [XmlAttribute]
        public string controlResultCode { get; set; }
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r0/IEEP13LT.xsd")]
    public class IEEP13LTHeaderAuthorizedLocationOfGoods {

        /// <remarks/>
        [XmlAttribute]
        public string authorisedLocationOfGoodsCode { get; set; }
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    [XmlRoot("Transforms", Namespace = "http://www.w3.org/2000/09/xmldsig#", IsNullable = false)]
    public class TransformsType
    {
        /// <remarks/>
        [XmlElement("Transform")]
        public TransformType[] Transform { get; set; }
    }

}
