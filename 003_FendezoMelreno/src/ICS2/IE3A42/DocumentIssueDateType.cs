/*
 * Holds the message issue date, written as a child DateTime element inside documentIssueDate.
 */
namespace Fendezo.Melreno.ICS2.IE3A42
{
	/// <remarks>
	/// <para xml:lang="en">Date and time of document issuance</para>
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class DocumentIssueDateType
	{
		
		private System.DateTime itemField;
		
		/// <summary>
		/// Renames the element from Item to DateTime; as a value type it is always written, and
		/// goes out as DateTime.MinValue if never set.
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
