namespace Fendezo.Melreno.ICS2.IE3A43
{
	/// <remarks>
	/// <para xml:lang="en">This data element repetition is used to provide the identification number and the role of any other consignor, carrier or consignee that is part of the supply chain</para>
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class AdditionalSupplyChainActorType06
	{
		/// <summary>
		/// Both members are optional references; a null value writes no element.
		/// </summary>
		private string identificationNumberField;
		
		private string roleField;
		
		/// <remarks>
		/// <para xml:lang="en">Identification number of specific type of party</para>
		/// </remarks>
		public string identificationNumber
		{
			get
			{
				return this.identificationNumberField;
			}
			set
			{
				this.identificationNumberField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Role of the party identified within the consignment</para>
		/// </remarks>
		[global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string role
		{
			// The role is a token code, so surrounding whitespace is collapsed by the schema type.
			get
			{
				return this.roleField;
			}
			set
			{
				this.roleField = value;
			}
		}
	}
}
