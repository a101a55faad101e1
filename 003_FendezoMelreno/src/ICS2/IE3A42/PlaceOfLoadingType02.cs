namespace Fendezo.Melreno.ICS2.IE3A42
{
	/// <remarks>
	/// <para xml:lang="en">This indicates the country, facility and port where a load took place</para>
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class PlaceOfLoadingType02
	{
		/// <summary>
		/// Same shape as the place of unloading, including the country-only AddressType05.
		/// </summary>
		private string locationField;
		
		private string uNLOCODEField;
		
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
		/// <para xml:lang="en">Address of the place where load occurred</para>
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
}
