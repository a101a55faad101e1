namespace Fendezo.Melreno.ICS2.IE3A43
{
	/// <remarks>
	/// <para xml:lang="en">Full details of the consignment including the goods item level (goods being imported into the EU)</para>
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ConsignmentHouseLevelType101
	{
		/// <summary>
		/// Declared as decimal, so mass is never absent in output; an unset consignment writes 0 as
		/// its total.
		/// </summary>
		private decimal totalGrossMassField;
		
		private AdditionalFiscalReferencesType additionalFiscalReferencesField;
		
		/// <summary>
		/// The three arrays below serialize as repeated sibling elements without a wrapper; null or
		/// empty arrays write nothing.
		/// </summary>
		private SupportingDocumentsType[] supportingDocumentsField;
		
		private AdditionalInformationType[] additionalInformationField;
		
		private AdditionalSupplyChainActorType06[] additionalSupplyChainActorField;
		
		private ConsigneeType consigneeField;
		
		/// <summary>
		/// Each goods item becomes one goodsItem element in array order, so the order set here is
		/// the order sent.
		/// </summary>
		private GoodsItemType34[] goodsItemField;
		
		private ConsignorType consignorField;
		
		private PostalChargesType02 postalChargesField;
		
		private TransportDocumentHouseLevelType02 transportDocumentHouseLevelField;
		
		/// <summary>
		/// Fields below are single optional objects; a null reference leaves its element out
		/// entirely.
		/// </summary>
		private ReferenceNumberUCRType referenceNumberUCRField;
		
		/// <remarks>
		/// <para xml:lang="en">Total weight of the consignment expressed in kilogram</para>
		/// </remarks>
		public decimal totalGrossMass
		{
			get
			{
				return this.totalGrossMassField;
			}
			set
			{
				this.totalGrossMassField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Details associated with fiscal references</para>
		/// </remarks>
		public AdditionalFiscalReferencesType additionalFiscalReferences
		{
			get
			{
				return this.additionalFiscalReferencesField;
			}
			set
			{
				this.additionalFiscalReferencesField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Supporting documents</para>
		/// </remarks>
		[global::System.Xml.Serialization.XmlElementAttribute("supportingDocuments")]
		public SupportingDocumentsType[] supportingDocuments
		{
			get
			{
				return this.supportingDocumentsField;
			}
			set
			{
				this.supportingDocumentsField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Additional information</para>
		/// </remarks>
		[global::System.Xml.Serialization.XmlElementAttribute("additionalInformation")]
		public AdditionalInformationType[] additionalInformation
		{
			get
			{
				return this.additionalInformationField;
			}
			set
			{
				this.additionalInformationField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">This data element repetition is used to provide the identification number and the role of any other consignor, carrier or consignee that is part of the supply chain</para>
		/// </remarks>
		[global::System.Xml.Serialization.XmlElementAttribute("additionalSupplyChainActor")]
		public AdditionalSupplyChainActorType06[] additionalSupplyChainActor
		{
			get
			{
				return this.additionalSupplyChainActorField;
			}
			set
			{
				this.additionalSupplyChainActorField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Details of the person to whom the goods are consigned at consignment level</para>
		/// </remarks>
		public ConsigneeType consignee
		{
			get
			{
				return this.consigneeField;
			}
			set
			{
				this.consigneeField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Items being imported into the EU</para>
		/// </remarks>
		[global::System.Xml.Serialization.XmlElementAttribute("goodsItem")]
		public GoodsItemType34[] goodsItem
		{
			get
			{
				return this.goodsItemField;
			}
			set
			{
				this.goodsItemField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Details of the party exporting the goods to the EU</para>
		/// </remarks>
		public ConsignorType consignor
		{
			get
			{
				return this.consignorField;
			}
			set
			{
				this.consignorField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Postal charges in relation to consignment</para>
		/// </remarks>
		public PostalChargesType02 postalCharges
		{
			get
			{
				return this.postalChargesField;
			}
			set
			{
				this.postalChargesField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">House-level transport document</para>
		/// </remarks>
		public TransportDocumentHouseLevelType02 transportDocumentHouseLevel
		{
			get
			{
				return this.transportDocumentHouseLevelField;
			}
			set
			{
				this.transportDocumentHouseLevelField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Reference number created by the economic operator</para>
		/// </remarks>
		public ReferenceNumberUCRType referenceNumberUCR
		{
			get
			{
				return this.referenceNumberUCRField;
			}
			set
			{
				this.referenceNumberUCRField = value;
			}
		}
	}
}
