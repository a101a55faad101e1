/*
 * Pairs a code with free text; ConsignmentHouseLevelType101 carries any number of these as
 * repeated additionalInformation elements, in array order.
 */
namespace Fendezo.Melreno.ICS2.IE3A43
{
	/// <remarks>
	/// <para xml:lang="en">General purpose element used to provide additional information</para>
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class AdditionalInformationType
	{
		private string codeField;
		
		private string textField;
		
		/// <remarks>
		/// <para xml:lang="en">Code</para>
		/// </remarks>
		[global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string code
		{
			get
			{
				return this.codeField;
			}
			set
			{
				this.codeField = value;
			}
		}

		/// <summary>
		/// text has no DataType, so it maps to a plain string, unlike the token-typed code; a null
		/// text omits its element.
		/// </summary>
		public string text
		{
			get
			{
				return this.textField;
			}
			set
			{
				this.textField = value;
			}
		}
	}
}
