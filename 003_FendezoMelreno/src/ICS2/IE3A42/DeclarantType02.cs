namespace Fendezo.Melreno.ICS2.IE3A42
{
	/// <remarks>
	/// <para xml:lang="en">Information about the person making the declaration</para>
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class DeclarantType02
	{
		/// <summary>
		/// Unlike the consignor and consignee, the declarant carries no type of person indicator.
		/// </summary>
		private string nameField;
		
		private string identificationNumberField;
		
		private AddressType addressField;
		
		/// <summary>
		/// Null writes no communication element; each entry is its own repeated element.
		/// </summary>
		private CommunicationType[] communicationField;
		
		/// <remarks>
		/// <para xml:lang="en">Name of the declarant</para>
		/// </remarks>
		public string name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Identification number of the declarant</para>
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
		/// <para xml:lang="en">Full details of the address of the declarant</para>
		/// </remarks>
		public AddressType address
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
		
		/// <remarks>
		/// <para xml:lang="en">Communication details of the declarant</para>
		/// </remarks>
		[global::System.Xml.Serialization.XmlElementAttribute("communication")]
		public CommunicationType[] communication
		{
			get
			{
				return this.communicationField;
			}
			set
			{
				this.communicationField = value;
			}
		}
	}
}
