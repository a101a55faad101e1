namespace Fendezo.Melreno.ICS2.IE3A42
{
	/// <remarks>
	/// <para xml:lang="en">Full details of the consignment</para>
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ConsignmentMasterLevelType85
	{
		/// <summary>
		/// The three arrays serialize as repeated sibling elements with no wrapper; null or empty
		/// writes none.
		/// </summary>
		private ReceptacleType[] receptacleField;
		
		private SupportingDocumentsType[] supportingDocumentsField;
		
		private AdditionalSupplyChainActorType06[] additionalSupplyChainActorField;
		
		private CarrierType07 carrierField;
		
		private ConsigneeType consigneeField;
		
		private ConsignorType consignorField;
		
		private PlaceOfLoadingType02 placeOfLoadingField;
		
		private TransportDocumentMasterLevelType03 transportDocumentMasterLevelField;
		
		/// <summary>
		/// The reference number is written before the place of unloading, following this field
		/// order, not next to the place of loading.
		/// </summary>
		private ReferenceNumberUCRType referenceNumberUCRField;

		private PlaceOfUnloadingType02 placeOfUnloadingField;
		
		/// <remarks>
		/// <para xml:lang="en">Receptacle containing the goods</para>
		/// </remarks>
		[global::System.Xml.Serialization.XmlElementAttribute("receptacle")]
		public ReceptacleType[] receptacle
		{
			get
			{
				return this.receptacleField;
			}
			set
			{
				this.receptacleField = value;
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
		/// <para xml:lang="en">Details of the party carrying the goods</para>
		/// </remarks>
		public CarrierType07 carrier
		{
			get
			{
				return this.carrierField;
			}
			set
			{
				this.carrierField = value;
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
		/// <para xml:lang="en">This indicates the country, facility and port where a load took place</para>
		/// </remarks>
		public PlaceOfLoadingType02 placeOfLoading
		{
			get
			{
				return this.placeOfLoadingField;
			}
			set
			{
				this.placeOfLoadingField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Top-level transport document number and type</para>
		/// </remarks>
		public TransportDocumentMasterLevelType03 transportDocumentMasterLevel
		{
			get
			{
				return this.transportDocumentMasterLevelField;
			}
			set
			{
				this.transportDocumentMasterLevelField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Reference number created by the trader</para>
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

		/// <remarks>
		/// <para xml:lang="en">This indicates the country, facility and port where a unload took place</para>
		/// </remarks>
		public PlaceOfUnloadingType02 placeOfUnloading
		{
			get
			{
				return this.placeOfUnloadingField;
			}
			set
			{
				this.placeOfUnloadingField = value;
			}
		}
	}
}
