namespace Fendezo.Melreno.ICS2.IE3A42
{
	/// <remarks>
	/// <para xml:lang="en">Top-level transport document number and type</para>
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class TransportDocumentMasterLevelType03
	{
		/// <summary>
		/// Both members optional strings; the type is written after the number.
		/// </summary>
		private string documentNumberField;

		private string typeField;
		
		/// <remarks>
		/// <para xml:lang="en">Document number</para>
		/// </remarks>
		public string documentNumber
		{
			get
			{
				return this.documentNumberField;
			}
			set
			{
				this.documentNumberField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Type of transport document, from UN Cefact code list 1001</para>
		/// </remarks>
		[global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string type
		{
			// Token-typed transport document type code.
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
