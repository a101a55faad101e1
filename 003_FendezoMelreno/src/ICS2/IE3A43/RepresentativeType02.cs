namespace Fendezo.Melreno.ICS2.IE3A43
{
	/// <remarks>
	/// <para xml:lang="en">Person representing the trade party</para>
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class RepresentativeType02
	{
		/// <summary>
		/// Element order follows this field order, which the schema sequence requires.
		/// </summary>
		private string nameField;
		
		private string identificationNumberField;
		
		private string statusField;
		
		private AddressType addressField;
		
		/// <summary>
		/// Null writes no communication element; each entry is written as a separate communication
		/// element.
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
		/// <para xml:lang="en">Representative's status</para>
		/// </remarks>
		[global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string status
		{
			// Status is an xs:token code, so whitespace around it is not significant.
			get
			{
				return this.statusField;
			}
			set
			{
				this.statusField = value;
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
