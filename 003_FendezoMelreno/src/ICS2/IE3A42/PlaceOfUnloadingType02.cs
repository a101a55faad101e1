namespace Fendezo.Melreno.ICS2.IE3A42
{
	/// <remarks>
	/// <para xml:lang="en">This indicates the country, facility and port where a unload took place</para>
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class PlaceOfUnloadingType02
	{
		/// <summary>
		/// Location, UN/LOCODE and address are all optional and written in this order.
		/// </summary>
		private string locationField;
		
		private string uNLOCODEField;
		
		/// <summary>
		/// Uses AddressType05, which holds only a country, not the full AddressType.
		/// </summary>
		private AddressType05 addressField;
		
		/// <remarks>
		/// <para xml:lang="en">Name of location</para>
		/// </remarks>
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
		
		/// <remarks>
		/// <para xml:lang="en">Name of location according to the UN Cefact code list</para>
		/// </remarks>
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
		
		/// <remarks>
		/// <para xml:lang="en">Address of the place where unload occurred</para>
		/// </remarks>
		public AddressType05 address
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

	/// <remarks>
	/// <para xml:lang="en">Address of the place where unload occurred</para>
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class AddressType05
	{
		/// <summary>
		/// The only member; AddressType05 carries a country token and nothing else.
		/// </summary>
		private string countryField;
		
		/// <remarks>
		/// <para xml:lang="en">Country in which party is based</para>
		/// </remarks>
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
