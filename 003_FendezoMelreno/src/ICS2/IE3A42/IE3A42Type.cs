/*
 * Models the root IE3A42 message, which XmlSerializer reads and writes as an IE3A42 element in the
 * ics2 namespace. Each property becomes a child element named exactly as the property and written
 * in declaration order, and a null property is left out. Parties, places and documents hang off
 * nested objects such as consignmentMasterLevel and declarant.
 */
namespace Fendezo.Melreno.ICS2.IE3A42
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlRootAttribute("IE3A42", Namespace="urn:wco:datamodel:eu:ics2:2", IsNullable=false)]
	public class IE3A42Type : ICS2MessageBase
	{
		/// <summary>
		/// Null here omits the documentIssueDate element; when set, the date itself sits in its
		/// nested DateTime element.
		/// </summary>
		private DocumentIssueDateType documentIssueDateField;
		
		private string mRNField;
		
		private string specificCircumstanceIndicatorField;
		
		private string reEntryIndicatorField;
		
		private SplitConsignmentType02 splitConsignmentField;
		
		private RepresentativeType02 representativeField;
		
		private ActiveBorderTransportMeansType14 activeBorderTransportMeansField;
		
		private ConsignmentMasterLevelType85 consignmentMasterLevelField;
		
		private DeclarantType02 declarantField;
		
		private CustomsOfficeOfFirstEntryType03 customsOfficeOfFirstEntryField;
		
		public DocumentIssueDateType documentIssueDate
		{
			get
			{
				return this.documentIssueDateField;
			}
			set
			{
				this.documentIssueDateField = value;
			}
		}
		
		/// <summary>
		/// The element is named MRN in capitals because the property name is used unchanged, so
		/// renaming the property renames the XML element.
		/// </summary>
		public string MRN
		{
			get
			{
				return this.mRNField;
			}
			set
			{
				this.mRNField = value;
			}
		}

		/// <summary>
		/// DataType token maps this string to the schema token type; like MRN, the capitalised
		/// element name comes straight from the property name.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string SpecificCircumstanceIndicator
		{
			get
			{
				return this.specificCircumstanceIndicatorField;
			}
			set
			{
				this.specificCircumstanceIndicatorField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Re-entry indicator</para>
		/// </remarks>
		[global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string reEntryIndicator
		{
			get
			{
				return this.reEntryIndicatorField;
			}
			set
			{
				this.reEntryIndicatorField = value;
			}
		}
		
		public SplitConsignmentType02 splitConsignment
		{
			get
			{
				return this.splitConsignmentField;
			}
			set
			{
				this.splitConsignmentField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Person representing the trade party</para>
		/// </remarks>
		public RepresentativeType02 representative
		{
			get
			{
				return this.representativeField;
			}
			set
			{
				this.representativeField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Means of transport carrying the consignment at the active border</para>
		/// </remarks>
		public ActiveBorderTransportMeansType14 activeBorderTransportMeans
		{
			get
			{
				return this.activeBorderTransportMeansField;
			}
			set
			{
				this.activeBorderTransportMeansField = value;
			}
		}
		
		/// <summary>
		/// Holds the consignment parties, places, documents and receptacles; a null value drops the
		/// whole consignmentMasterLevel element from the output.
		/// </summary>
		public ConsignmentMasterLevelType85 consignmentMasterLevel
		{
			get
			{
				return this.consignmentMasterLevelField;
			}
			set
			{
				this.consignmentMasterLevelField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Information about the person making the declaration</para>
		/// </remarks>
		public DeclarantType02 declarant
		{
			get
			{
				return this.declarantField;
			}
			set
			{
				this.declarantField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Customs office where the goods will first be brought into the EU</para>
		/// </remarks>
		public CustomsOfficeOfFirstEntryType03 customsOfficeOfFirstEntry
		{
			get
			{
				return this.customsOfficeOfFirstEntryField;
			}
			set
			{
				this.customsOfficeOfFirstEntryField = value;
			}
		}
	}
}
