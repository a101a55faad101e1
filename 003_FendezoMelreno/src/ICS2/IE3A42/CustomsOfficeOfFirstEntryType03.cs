namespace Fendezo.Melreno.ICS2.IE3A42
{
	/// <remarks>
	/// <para xml:lang="en">Customs office where the goods will first be brought into the EU</para>
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class CustomsOfficeOfFirstEntryType03
	{
		/// <summary>
		/// Single optional string; null omits the reference number element.
		/// </summary>
		private string referenceNumberField;
		
		/// <remarks>
		/// <para xml:lang="en">Reference number of customs office</para>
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
	}
}
