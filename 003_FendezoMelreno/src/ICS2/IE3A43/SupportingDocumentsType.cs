namespace Fendezo.Melreno.ICS2.IE3A43
{
	/// <remarks>
	/// <para xml:lang="en">Supporting document attached to the consignment</para>
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SupportingDocumentsType
	{
		/// <summary>
		/// Both members are strings, so either can be left null, in which case its element is
		/// omitted.
		/// </summary>
		private string referenceNumberField;
		
		private string typeField;
		
		/// <remarks>
		/// <para xml:lang="en">Reference number of the document</para>
		/// </remarks>
		public string referenceNumber
		{
			get
			{
				return this.referenceNumberField;
			}
			set
			{
				this.referenceNumberField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Type from the UN Cefact code list</para>
		/// </remarks>
		[global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string type
		{
			// Token-typed, so the document type code is compared without surrounding whitespace.
			get
			{
				return this.typeField;
			}
			set
			{
				this.typeField = value;
			}
		}
	}
}
