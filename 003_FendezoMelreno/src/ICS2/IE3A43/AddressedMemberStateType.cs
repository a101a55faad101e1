namespace Fendezo.Melreno.ICS2.IE3A43
{
	/// <remarks>
	/// <para xml:lang="en">Unique identifier for the state to which the message is addressed</para>
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class AddressedMemberStateType
	{

		/// <summary>
		/// The only member; a null country writes an empty addressed member state element.
		/// </summary>
		private string countryField;
		
		/// <remarks>
		/// <para xml:lang="en">Country of the member state</para>
		/// </remarks>
		[global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string country
		{
			get
			{
				return this.countryField;
			}
			set
			{
				this.countryField = value;
			}
		}
	}
}
