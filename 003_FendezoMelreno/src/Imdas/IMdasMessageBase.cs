using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.Mdas.Messages;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Imdas
{
    /// <summary>
    /// Base of the IMDAS messages (the *CT classes): MDAS message behaviour, reported under the
    /// IMDAS system.
    /// </summary>
    public abstract class IMdasMessageBase : MdasMessageBase
    {
        [XmlIgnore]
        public override CustomsSystemName SystemName
        {
            get { return CustomsSystemName.IMdas; }
        }
    }
}
