using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.Mdas.Messages;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Ppmks
{
    /// <summary>
    /// Base of the PPMKS messages: MDAS message behaviour, reported under the PPMKS system.
    /// </summary>
    public abstract class PpmksMessageBase : MdasMessageBase
    {
        [XmlIgnore]
        public override CustomsSystemName SystemName
        {
            get { return CustomsSystemName.Ppmks; }
        }
    }
}
