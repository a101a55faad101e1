namespace Fendezo.Melreno.ICS2.IE3A43
{
	/// <remarks>
	/// <para xml:lang="en">Details of the person to whom the goods are consigned</para>
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ConsigneeType
	{
		/// <summary>
		/// Declaration order of these fields sets the element order in the serialized XML;
		/// reordering breaks schema validation.
		/// </summary>
		private string nameField;
		
		private string identificationNumberField;
		
		private string typeOfPersonField;
		
		private AddressType addressField;
		
		/// <summary>
		/// A null array writes no communication elements; each entry becomes its own repeated
		/// communication element with no wrapper.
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
			// Serialized as an xs:token code, so whitespace around the indicator carries no
			// meaning.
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
