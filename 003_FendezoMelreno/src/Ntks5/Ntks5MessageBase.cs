using System;
using System.Xml.Serialization;
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.Mdas.Messages;

namespace Fendezo.Melreno.Ntks5
{
    /// <summary>
    /// Base of the NTKS5 (NCTS phase 5) message classes. They share the MDAS message reading and
    /// name their numbers under TransitOperation and their message identifiers at the root.
    /// </summary>
    public abstract class Ntks5MessageBase : MdasMessageBase
    {
        [XmlIgnore]
        public override CustomsSystemName SystemName { get { return CustomsSystemName.Ntks5; } }

        [XmlIgnore]
        public override string LrnNumber { get { return (GetValue("TransitOperation.LRN") ?? "").ToString(); } }

        [XmlIgnore]
        public override string MrnNumber { get { return (GetValue("TransitOperation.MRN") ?? "").ToString(); } }

        [XmlIgnore]
        public override string Id
        {
            get { return GetValue("messageIdentification") as string; }
            set { GetType().GetProperty("messageIdentification")?.SetValue(this, value, null); }
        }

        [XmlIgnore]
        public override string RelationId
        {
            get { return (GetValue("correlationIdentifier") as string) ?? ""; }
            set { GetType().GetProperty("correlationIdentifier")?.SetValue(this, value, null); }
        }
    }
}
