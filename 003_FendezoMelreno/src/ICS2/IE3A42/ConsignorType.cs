namespace Fendezo.Melreno.ICS2.IE3A42
{
	/// <remarks>
	/// <para xml:lang="en">Details of the party exporting the goods to the EU</para>
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ConsignorType
	{
		/// <summary>
		/// Field order sets element order; the type of person sits between the identification
		/// number and address.
		/// </summary>
		private string nameField;
		
		private string identificationNumberField;
		
		private string typeOfPersonField;
		
		private AddressType addressField;
		
		/// <summary>
		/// Null writes no communication; entries become repeated communication elements.
		/// </summary>
		private CommunicationType[] communicationField;
		
		/// <remarks>
		/// <para xml:lang="en">Name of party</para>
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
		/// <para xml:lang="en">Type of person indicator</para>
		/// </remarks>
		[global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string typeOfPerson
		{
			get
			{
				return this.typeOfPersonField;
			}
			set
			{
				this.typeOfPersonField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Full details of the address of the party</para>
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
		/// <para xml:lang="en">Communication details of the party</para>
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
