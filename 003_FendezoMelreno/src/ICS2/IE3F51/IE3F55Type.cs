/*
 * Subclasses ICS2MessageBase without adding fields; ReleaseVersion is fixed at 3.
 */
using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3F51 {
    
    public class IE3F55Type : ICS2MessageBase {
        public override int ReleaseVersion => 3;
    }
}
