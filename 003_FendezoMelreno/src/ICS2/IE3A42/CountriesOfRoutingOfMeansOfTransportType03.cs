namespace Fendezo.Melreno.ICS2.IE3A42
{
	/// <summary>
	/// <para xml:lang="en">The countries through which the means of transport will be routed, in the order of travel and including the countries in which loading and unloading will take place</para>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class CountriesOfRoutingOfMeansOfTransportType03
	{
		/// <summary>
		/// Decimal value type, so an unset sequence number is written as 0 rather than left out.
		/// </summary>
		private decimal sequenceNumberField;
		
		/// <summary>
		/// Token-typed country code written after its sequence number.
		/// </summary>
		private string countryField;
		
		/// <summary>
		/// <para xml:lang="en">Countries of routing sequence number</para>
		/// </summary>
		public decimal sequenceNumber
		{
			get
			{
				return this.sequenceNumberField;
			}
			set
			{
				this.sequenceNumberField = value;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Country</para>
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string country
		{
			get
			{
				return this.countryField;
			}
			set
			{
				this.countryField = value;
			}
		}
	}
}
