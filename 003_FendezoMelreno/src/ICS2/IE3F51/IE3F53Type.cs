/*
 * Field-less ICS2MessageBase subtype whose ReleaseVersion override returns the constant 3.
 */
using System.Xml.Serialization;

namespace Fendezo.Melreno.ICS2.IE3F51 {
    
    public class IE3F53Type : ICS2MessageBase {
        public override int ReleaseVersion => 3;
    }
}
