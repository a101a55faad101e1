/*
 * Carries an estimated arrival timestamp in the same shape as DocumentIssueDateType: one DateTime
 * value inside a child element.
 */
namespace Fendezo.Melreno.ICS2.IE3A42
{
	/// <remarks>
	/// <para xml:lang="en">Indicates the estimated date and time of arrival of the transportation</para>
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class EstimatedDateAndTimeOfArrivalType
	{
		
		private System.DateTime itemField;
		
		/// <summary>
		/// XmlSerializer writes this under the element name DateTime, not Item; an unset value goes
		/// out as DateTime.MinValue.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute("DateTime")]
		public System.DateTime Item
		{
			get
			{
				return this.itemField;
			}
			set
			{
				this.itemField = value;
			}
		}
	}
}
