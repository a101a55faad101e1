/*
 * Wraps the trader reference so it nests under a parent of the same name:
 * ConsignmentMasterLevelType85 writes referenceNumberUCR, which contains another
 * referenceNumberUCR element holding the string.
 */
namespace Fendezo.Melreno.ICS2.IE3A42
{
	/// <remarks>
	/// <para xml:lang="en">Reference number created by the trader</para>
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[global::System.SerializableAttribute()]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ReferenceNumberUCRType
	{
		private string referenceNumberUCRField;
		
		/// <summary>
		/// A null value omits the inner element but not the outer one.
		/// </summary>
		public string referenceNumberUCR
		{
			get
			{
				return this.referenceNumberUCRField;
			}
			set
			{
				this.referenceNumberUCRField = value;
			}
		}
	}
}
