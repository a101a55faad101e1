namespace Fendezo.Melreno.ICS2.IE3A43
{
	/// <remarks>
	/// <para xml:lang="en">Details associated with fiscal references</para>
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class AdditionalFiscalReferencesType
	{
		/// <summary>
		/// The field starts with a lower-case v while the property and XML element are
		/// VATIdentificationNumber.
		/// </summary>
		private string vATIdentificationNumberField;
		
		private string roleField;
		
		/// <remarks>
		/// <para xml:lang="en">Value Added Tax identification number</para>
		/// </remarks>
		public string VATIdentificationNumber
		{
			get
			{
				return this.vATIdentificationNumberField;
			}
			set
			{
				this.vATIdentificationNumberField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Role of the party identified within the consignment</para>
		/// </remarks>
		[global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string role
		{
			// Token-typed role code, serialized as xs:token.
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
