/*
 * Message type adding no fields of its own; ReleaseVersion reports 3.
 */
using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3F51 {
    
    public class IE3F52Type : ICS2MessageBase {
        public override int ReleaseVersion => 3;
    }
}
