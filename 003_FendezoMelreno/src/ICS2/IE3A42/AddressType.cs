namespace Fendezo.Melreno.ICS2.IE3A42
{
	/// <remarks>
	/// <para xml:lang="en">Full details of the address of the party</para>
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class AddressType
	{
		/// <summary>
		/// Eight optional strings; each null member is skipped, and field order fixes the element
		/// order.
		/// </summary>
		private string cityField;
		
		private string countryField;
		
		private string subDivisionField;
		
		private string streetField;
		
		private string postCodeField;
		
		private string streetAdditionalLineField;
		
		private string numberField;
		
		private string poBoxField;
		
		/// <remarks>
		/// <para xml:lang="en">City of the party</para>
		/// </remarks>
		public string city
		{
			get
			{
				return this.cityField;
			}
			set
			{
				this.cityField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Country in which party is based</para>
		/// </remarks>
		[global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string country
		{
			// Only country is token-typed; the other parts keep whitespace as given.
			get
			{
				return this.countryField;
			}
			set
			{
				this.countryField = value;
			}
		}

		/// <remarks>
		/// <para xml:lang="en">Country subdivision identifier</para>
		/// </remarks>
		public string subDivision
		{
			get
			{
				return this.subDivisionField;
			}
			set
			{
				this.subDivisionField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Name of street of the party</para>
		/// </remarks>
		public string street
		{
			get
			{
				return this.streetField;
			}
			set
			{
				this.streetField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Post code of the party</para>
		/// </remarks>
		public string postCode
		{
			get
			{
				return this.postCodeField;
			}
			set
			{
				this.postCodeField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Additional line of the street address of the party</para>
		/// </remarks>
		public string streetAdditionalLine
		{
			get
			{
				return this.streetAdditionalLineField;
			}
			set
			{
				this.streetAdditionalLineField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Street number of the party</para>
		/// </remarks>
		public string number
		{
			get
			{
				return this.numberField;
			}
			set
			{
				this.numberField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Post office box of the party</para>
		/// </remarks>
		public string poBox
		{
			get
			{
				return this.poBoxField;
			}
			set
			{
				this.poBoxField = value;
			}
		}
	}
}
