/*
 * Message type with no own data, reporting release version 3.
 */
using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3F51 {
    
    public class IE3F54Type : ICS2MessageBase {
        public override int ReleaseVersion => 3;
    }
}
