namespace Fendezo.Melreno.ICS2.IE3A42
{
	/// <remarks>
	/// <para xml:lang="en">Communication details of the party</para>
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class CommunicationType
	{
		/// <summary>
		/// Both members optional; a null value omits its element.
		/// </summary>
		private string identifierField;
		
		private string typeField;
		
		/// <remarks>
		/// <para xml:lang="en">Communication number</para>
		/// </remarks>
		public string identifier
		{
			get
			{
				return this.identifierField;
			}
			set
			{
				this.identifierField = value;
			}
		}
		
		/// <remarks>
		/// <para xml:lang="en">Type of the communication number</para>
		/// </remarks>
		[global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string type
		{
			// Token-typed type code, so surrounding whitespace is not significant.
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
