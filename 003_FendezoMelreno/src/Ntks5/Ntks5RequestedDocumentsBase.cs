using System.Collections.Generic;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Ntks5
{
    /// <summary>
    /// NTKS5 messages that ask the trader for documents; each gives the sequence numbers of the
    /// documents it requests.
    /// </summary>
    public abstract class Ntks5RequestedDocumentsBase : Ntks5MessageBase
    {
        [XmlIgnore]
        public abstract List<int> RequestedDocumentNumbers { get; }
    }
}
