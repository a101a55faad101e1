/*
 * Supplies the message-interface side of report messages whose own data lives in derived types.
 * Most ICustomsMessage members return fixed placeholders: empty strings, zero, false or
 * DateTime.MinValue. The registration numbers, correlation identifier and date are looked up on
 * each read, using dotted member paths resolved against the runtime object by
 * XmlUtilities.GetObjectValueByPath. Nothing is copied from the derived data, and only the
 * per-type metadata behind Info is cached. Every property carries XmlIgnore, so only the derived
 * type's own members shape the serialized XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.Mdas.Messages;
using Fendezo.Soldavik.Core.Utilities;

namespace Fendezo.Intrastat.Report
{
    public class IdaisMessageBase : ICustomsMessage
    {
        /// <summary>
        /// Caches the metadata CustomsMessageInfo.Get returns for this instance's runtime type. It
        /// stays null until Info is first read.
        /// </summary>
        [XmlIgnore]
        private CustomsMessageInfo info;

        [XmlIgnore]
        public string AdditionalText
        {
            get { return ""; }
        }

        [XmlIgnore]
        public CustomsSystemName SystemName
        {
            get { return CustomsSystemName.Idais; }
        }

        /// <summary>
        /// The setter discards any assigned value, so the reported version never changes.
        /// </summary>
        [XmlIgnore]
        public CustomsSystemVersion SystemVersion
        {
            get { return CustomsSystemVersion.v2024; }
            set { }
        }

        /// <summary>
        /// Uses the runtime type name, so a derived message reports its own class name rather than
        /// IdaisMessageBase.
        /// </summary>
        [XmlIgnore]
        public string MessageType
        {
            get { return this.GetType().Name; }
        }

        /// <summary>
        /// Resolved from the derived object on every read. When the path yields null the property
        /// returns null, not the empty string the placeholders use.
        /// </summary>
        [XmlIgnore]
        public string LrnNumber
        {
            get { return GetValue("ReportPreparation.VATPayerDocumentRegistration.RegistrationNumber")?.ToString(); }
        }

        [XmlIgnore]
        public string MrnNumber
        {
            get { return GetValue("CustomsDocumentRegistration.RegistrationNumber")?.ToString(); }
        }

        [XmlIgnore]
        public string UCRnumer
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string Id { get; set; }

        /// <summary>
        /// Read by path from the correlation identifier member. It is null when that lookup gives
        /// null.
        /// </summary>
        [XmlIgnore]
        public string RelationId { 
            get { return GetValue("CorrelationMessageIdentifier")?.ToString(); }
        }

        /// <summary>
        /// The looked-up object is cast to a nullable DateTime, so the path must resolve to a boxed
        /// DateTime or null. Null becomes DateTime.MinValue, and a value of any other type makes
        /// the cast throw InvalidCastException.
        /// </summary>
        [XmlIgnore]
        public DateTime Date {
            get { return (DateTime?)GetValue("ReportPreparation.VATPayerDocumentRegistration.RegistrationDate") ?? DateTime.MinValue; }
        }

        [XmlIgnore]
        public string SenderName
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string ReceiverName
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string DeclarantName
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string SecondDeclarantName
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string CarrierName
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string CarrierTin
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string CarrierStreet
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string CarrierZip
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string CarrierCountry
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string TirHolderId
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string CarrierCity
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string TransportNumber
        {
            get { return ""; }
        }

        [XmlIgnore]
        public DateTime TimeLimit
        {
            get { return DateTime.MinValue; }
        }

        [XmlIgnore]
        public bool IsSimplified
        {
            get { return false; }
        }

        [XmlIgnore]
        public string CustomsOffice
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string SecondDeclarantTin
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string SecondDeclarantStreet
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string SecondDeclarantZip
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string SecondDeclarantCity
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string SecondDeclarantCountry
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string DeclarantTin
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string DeclarantStreet
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string DeclarantZip
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string DeclarantCity
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string DeclarantCountry
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string CustomsReference
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string Language
        {
            get { return ""; }
        }

        [XmlIgnore]
        public decimal TotalItem
        {
            get { return decimal.Zero; }
        }

        [XmlIgnore]
        public decimal TotalPack
        {
            get { return decimal.Zero; }
        }

        [XmlIgnore]
        public decimal TotalMass
        {
            get { return decimal.Zero; }
        }

        [XmlIgnore]
        public string WareType
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string WareId
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string WareSal
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string ExitCustomsInfo
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string LocGoods
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string Locgoodsl
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string SubPlace
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string AgreedLocation
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string AuthorizedLocation
        {
            get { return ""; }
        }

        [XmlIgnore]
        public string ArrivalNotificationPlace
        {
            get { return ""; }
        }

        /// <summary>
        /// Fetched once per instance on first read. Later reads return the cached object without
        /// calling CustomsMessageInfo.Get again.
        /// </summary>
        [XmlIgnore]
        public CustomsMessageInfo Info
        {
            get
            {
                if (info == null)
                {
                    info = CustomsMessageInfo.Get(this.GetType());
                }
                return info;
            }
        }

        [XmlIgnore]
        public int Versija { get { return 0; } }

        /// <summary>
        /// Builds a new empty list on every read, so items added to the returned list are not kept
        /// by the message.
        /// </summary>
        [XmlIgnore]
        public List<GoodsItem> GoodsItems
        {
            get
            {
                return new List<GoodsItem>();
            }
        }

        /// <summary>
        /// Resolves a path against this object itself and always asks for a single value rather
        /// than a list. The path-backed properties above use it.
        /// </summary>
        protected object GetValue(string nodeName)
        {
            return GetObjectValue(this, nodeName, false);
        }

        /// <summary>
        /// Get value from message object using associated path
        /// </summary>
        /// <param name="item"></param>
        /// <param name="nodeName"></param>
        /// <returns></returns>
        protected object GetObjectValue(object item, string nodeName, bool mustReturnList = false)
        {
            // Passes straight to XmlUtilities.GetObjectValueByPath, so path syntax and the result
            // for unmatched paths are defined by that helper.
            return XmlUtilities.GetObjectValueByPath(item, nodeName, mustReturnList);
        }
    }
}
