/*
 * Holds one receptacle identifier; ConsignmentMasterLevelType85 lists these as repeated receptacle
 * elements directly under the consignment, with no wrapping array element.
 */
namespace Fendezo.Melreno.ICS2.IE3A42
{
    
    /// <remarks>
    /// <para xml:lang="en">Receptacle containing the goods</para>
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:wco:datamodel:eu:ics2:2")]
    [global::System.Diagnostics.DebuggerStepThrough()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReceptacleType {
        
        /// <summary>
        /// A null value omits receptacleIdentificationNumber and leaves an empty receptacle
        /// element; for example, two receptacles give two receptacle elements, each with one child.
        /// </summary>
        private string receptacleIdentificationNumberField;
        
        /// <remarks>
        /// <para xml:lang="en">Identification of receptacle</para>
        /// </remarks>
        public string receptacleIdentificationNumber {
            get {
                return this.receptacleIdentificationNumberField;
            }
            set {
                this.receptacleIdentificationNumberField = value;
            }
        }
    }
}
