/*
 * Describes one imported goods item; ConsignmentHouseLevelType101 writes each one as a repeated
 * goodsItem element. XmlSerializer emits the children in the order the properties are declared,
 * from goodsItemNumber to packaging, and skips any reference-typed property left null.
 */
namespace Fendezo.Melreno.ICS2.IE3A43
{
	/// <remarks>
	/// <para xml:lang="en">Items being imported into the EU</para>
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class GoodsItemType34
	{
		/// <summary>
		/// goodsItemNumber is a decimal value type, so it is always written; an item whose number
		/// was never set goes out as 0.
		/// </summary>
		private decimal goodsItemNumberField;
		private PostalValueType postalValueField;
		private string typeOfGoodsField;
		private CommodityType02 commodityField;
		private WeightType02 weightField;
		private CountryOfOriginType countryOfOriginField;
		private PackagingType packagingField;
		
		public decimal goodsItemNumber
		{
			get
			{
				return this.goodsItemNumberField;
			}
			set
			{
				this.goodsItemNumberField = value;
			}
		}

		public PostalValueType postalValue
		{
			get
			{
				return this.postalValueField;
			}
			set
			{
				this.postalValueField = value;
			}
		}
		
		/// <summary>
		/// Mapped to the schema token type; the element name typeOfGoods comes from the property
		/// name.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string typeOfGoods
		{
			get
			{
				return this.typeOfGoodsField;
			}
			set
			{
				this.typeOfGoodsField = value;
			}
		}
		
		public CommodityType02 commodity
		{
			get
			{
				return this.commodityField;
			}
			set
			{
				this.commodityField = value;
			}
		}
		
		public WeightType02 weight
		{
			get
			{
				return this.weightField;
			}
			set
			{
				this.weightField = value;
			}
		}
		
		public CountryOfOriginType countryOfOrigin
		{
			get
			{
				return this.countryOfOriginField;
			}
			set
			{
				this.countryOfOriginField = value;
			}
		}
		
		/// <summary>
		/// packaging is a single object, not an array, so at most one packaging element is written
		/// per item.
		/// </summary>
		public PackagingType packaging
		{
			get
			{
				return this.packagingField;
			}
			set
			{
				this.packagingField = value;
			}
		}
	}
}
