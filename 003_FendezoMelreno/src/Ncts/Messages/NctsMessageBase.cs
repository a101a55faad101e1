using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Soldavik.Core.Utilities;
using Fendezo.Melreno.Mdas.Messages;

namespace Fendezo.Melreno.Ncts.Messages
{
    /// <summary>
    /// Marks the NCTS (phase 4) message classes, the CCxxx types of the Ncts folders.
    /// </summary>
    public interface INctsMessage : ICustomsMessage
    {
    }

    /// <summary>
    /// Base of the NCTS (phase 4) message classes. The ICustomsMessage members are read from the
    /// message's own elements by path: MES* for the message header, HEAHEA for the declaration
    /// header, TRAPRIPC1 for the principal, TRACONCO1/TRACONCE1 for consignor and consignee.
    /// </summary>
    public abstract class NctsMessageBase : INctsMessage
    {
        [XmlIgnore]
        public virtual string AdditionalText { get { return ""; } }

        [XmlIgnore]
        public virtual CustomsSystemName SystemName { get { return CustomsSystemName.Ntks; } }

        [XmlIgnore]
        public CustomsSystemVersion SystemVersion { get; set; } = CustomsSystemVersion.v2019;

        /// <summary>
        /// The message type as the message names it (MesTypMES20), for example "CC015B".
        /// </summary>
        [XmlIgnore]
        public string MessageType { get { return GetValue("MesTypMES20") ?? ""; } }

        [XmlIgnore]
        public virtual string LrnNumber { get { return GetValue("HEAHEA.RefNumHEA4") ?? ""; } }

        [XmlIgnore]
        public virtual string MrnNumber { get { return GetValue("HEAHEA.DocNumHEA5") ?? ""; } }

        [XmlIgnore]
        public string UCRnumer { get { return ""; } }

        [XmlIgnore]
        public string Id { get { return GetValue("MesIdeMES19") ?? ""; } }

        [XmlIgnore]
        public string RelationId { get { return ""; } }

        [XmlIgnore]
        public string Sender { get { return GetValue("MesSenMES3") ?? ""; } }

        /// <summary>
        /// Preparation date and time: DatOfPreMES9 as yyMMdd (year plus 2000) or yyyyMMdd, and
        /// TimOfPreMES10 as HHmm. Missing, short or non-numeric parts give DateTime.MinValue.
        /// </summary>
        [XmlIgnore]
        public DateTime Time { get { return GetDate(GetValue("DatOfPreMES9"), GetValue("TimOfPreMES10")); } }

        [XmlIgnore]
        public DateTime Date { get { return Time; } }

        [XmlIgnore]
        public string SenderName { get { return GetValue("TRACONCO1.NamCO17") ?? ""; } }

        [XmlIgnore]
        public string ReceiverName { get { return GetValue("TRACONCE1.NamCE17") ?? ""; } }

        [XmlIgnore]
        public string DeclarantName { get { return GetValue("TRAPRIPC1.NamPC17") ?? ""; } }

        [XmlIgnore]
        public string DeclarantTin { get { return GetValue("TRAPRIPC1.TINPC159") ?? ""; } }

        [XmlIgnore]
        public string DeclarantStreet { get { return GetValue("TRAPRIPC1.StrAndNumPC122") ?? ""; } }

        [XmlIgnore]
        public string DeclarantZip { get { return GetValue("TRAPRIPC1.PosCodPC123") ?? ""; } }

        [XmlIgnore]
        public string DeclarantCity { get { return GetValue("TRAPRIPC1.CitPC124") ?? ""; } }

        [XmlIgnore]
        public string DeclarantCountry { get { return GetValue("TRAPRIPC1.CouPC125") ?? ""; } }

        /// <summary>
        /// The TIR holder identity of the principal (HITPC126).
        /// </summary>
        [XmlIgnore]
        public string TirHolderId { get { return GetValue("TRAPRIPC1.HITPC126") ?? ""; } }

        [XmlIgnore]
        public string SecondDeclarantName { get { return GetValue("REPREP.NamREP5") ?? ""; } }

        [XmlIgnore]
        public string SecondDeclarantTin { get { return ""; } }

        [XmlIgnore]
        public string SecondDeclarantStreet { get { return ""; } }

        [XmlIgnore]
        public string SecondDeclarantZip { get { return ""; } }

        [XmlIgnore]
        public string SecondDeclarantCity { get { return ""; } }

        [XmlIgnore]
        public string SecondDeclarantCountry { get { return ""; } }

        [XmlIgnore]
        public string CarrierName { get { return ""; } }

        [XmlIgnore]
        public string CarrierTin { get { return ""; } }

        [XmlIgnore]
        public string CarrierStreet { get { return ""; } }

        [XmlIgnore]
        public string CarrierZip { get { return ""; } }

        [XmlIgnore]
        public string CarrierCountry { get { return ""; } }

        [XmlIgnore]
        public string CarrierCity { get { return ""; } }

        [XmlIgnore]
        public string TransportNumber { get { return GetValue("HEAHEA.IdeOfMeaOfTraAtDHEA78") ?? ""; } }

        [XmlIgnore]
        public virtual DateTime TimeLimit { get { return DateTime.MinValue; } }

        [XmlIgnore]
        public bool IsSimplified { get { return false; } }

        [XmlIgnore]
        public string CustomsOffice { get { return GetValue("CUSOFFDEPEPT.RefNumEPT1") ?? ""; } }

        [XmlIgnore]
        public string CustomsReference { get { return ""; } }

        [XmlIgnore]
        public string Language { get { return ""; } }

        [XmlIgnore]
        public decimal TotalItem { get { return GetDecimal("HEAHEA.TotNumOfIteHEA305"); } }

        [XmlIgnore]
        public decimal TotalPack { get { return GetDecimal("HEAHEA.TotNumOfPacHEA306"); } }

        [XmlIgnore]
        public decimal TotalMass { get { return GetDecimal("HEAHEA.TotGroMasHEA307"); } }

        [XmlIgnore]
        public string WareType { get { return ""; } }

        [XmlIgnore]
        public string WareId { get { return ""; } }

        [XmlIgnore]
        public string WareSal { get { return ""; } }

        [XmlIgnore]
        public string ExitCustomsInfo { get { return ""; } }

        [XmlIgnore]
        public string LocGoods { get { return ""; } }

        [XmlIgnore]
        public string Locgoodsl { get { return ""; } }

        [XmlIgnore]
        public string SubPlace { get { return GetValue("HEAHEA.CusSubPlaHEA66") ?? ""; } }

        [XmlIgnore]
        public string AgreedLocation { get { return GetValue("HEAHEA.AgrLocOfGooHEA39") ?? ""; } }

        [XmlIgnore]
        public string AuthorizedLocation { get { return GetValue("HEAHEA.AutLocOfGooCodHEA41") ?? ""; } }

        [XmlIgnore]
        public string ArrivalNotificationPlace { get { return ""; } }

        private CustomsMessageInfo info;

        [XmlIgnore]
        public CustomsMessageInfo Info
        {
            get
            {
                if (info == null)
                {
                    info = CustomsMessageInfo.Get(GetType());
                }

                return info;
            }
        }

        /// <summary>
        /// NCTS messages carry no version element.
        /// </summary>
        [XmlIgnore]
        public int Versija { get { return 0; } }

        private List<GoodsItem> goodsItems;

        [XmlIgnore]
        public List<GoodsItem> GoodsItems
        {
            get
            {
                if (goodsItems == null)
                {
                    goodsItems = GoodsItem.CreateListFromHeader(this, "GOOITEGDS");
                }

                return goodsItems;
            }
        }

        /// <summary>
        /// The parsed message of a client message: the one it holds, else its XML read through the
        /// customs core; null when it has neither or it is not an NCTS message.
        /// </summary>
        public static NctsMessageBase FromClientMessage(Fendezo.Ncts.NctsMessage message)
        {
            if (message.Message != null || string.IsNullOrWhiteSpace(message.Xml))
            {
                return message.Message as NctsMessageBase;
            }

            return CustomsSystem.FromXmlString(message.Xml) as NctsMessageBase;
        }

        /// <summary>
        /// Reads a dotted path of element names from this message, for example
        /// "HEAHEA.DocNumHEA5", as invariant text; null when a step is missing.
        /// </summary>
        protected string GetValue(string path)
        {
            var value = XmlUtilities.GetObjectValueByPath(this, path);
            return value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private decimal GetDecimal(string path)
        {
            decimal result;
            if (decimal.TryParse(GetValue(path), NumberStyles.Number, CultureInfo.InvariantCulture, out result))
            {
                return result;
            }

            return 0;
        }

        private static DateTime GetDate(string datePart, string timePart)
        {
            if (datePart == null || timePart == null || datePart.Length < 6 || timePart.Length < 4)
            {
                return DateTime.MinValue;
            }

            // A six or seven character date is yyMMdd in this century.
            var date = datePart.Length < 8 ? "20" + datePart.Substring(0, 6) : datePart.Substring(0, 8);
            DateTime result;
            if (!DateTime.TryParseExact(date + timePart.Substring(0, 4), "yyyyMMddHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
            {
                return DateTime.MinValue;
            }

            return result;
        }
    }
}
