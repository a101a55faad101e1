/*
 * Base class for ICS2 message classes. It answers the general customs-message properties by
 * reading values out of the concrete message's own property tree with dotted paths, which
 * GetObjectValueByPath resolves. Where no path is used, a property returns a fixed empty or zero
 * value. Attachments live in a list of ICS2Attachment objects and are turned into or out of a zip
 * byte array. Each zip entry's name carries the attachment identification plus a file extension
 * mapped from its MIME type.
 */
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.Mdas.Messages;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;


namespace Fendezo.Melreno.ICS2
{
    public abstract class ICS2MessageBase : IICS2Message, ICustomsMessage
    {
        public virtual int ReleaseVersion{ get
        {
                return 2;
        } }
        /// <summary>
        /// With the default ReleaseVersion of 2 this yields "EU-ICS2-TI-V2.0"; a subclass
        /// overriding ReleaseVersion as 3 would get "EU-ICS2-TI-V3.0".
        /// </summary>
        public string GetReleaseVersionIdentifier()
        {
            return $"EU-ICS2-TI-V{ReleaseVersion}.0";
        }
        /// <summary>
        /// Scans the executing assembly for every type assignable to IICS2Message. It groups them
        /// by simple name and keeps the first of each group, so same-named types in different
        /// namespaces collapse to one entry, chosen by GetTypes order.
        /// </summary>
        public static IEnumerable<Type> GetAllMessageTypes()
        {
            return Assembly.GetExecutingAssembly().GetTypes()
                .Where(t => typeof(IICS2Message).IsAssignableFrom(t))
                .GroupBy(item => item.Name)
                .Select(item => item.FirstOrDefault());
        }

        public DateTime Date
        {
            get
            {
                // A null result from the path lookup becomes DateTime.MinValue; a non-null result
                // is cast directly, so the resolved value must be a DateTime.
                var itemValue = GetValue("documentIssueDate.Item");
                if (itemValue == null) return DateTime.MinValue;
                return (DateTime)itemValue;
            }
        }

        /// <summary>
        /// Replace removes every "Type" in the class name, so IE3R03Type gives "IE3R03".
        /// MessageType below keeps the full name.
        /// </summary>
        public string Type { get => GetType()?.Name?.Replace("Type", ""); }

        public string AdditionalText => "";

       public  CustomsSystemName SystemName => CustomsSystemName.Ics2;
        
        [XmlIgnore]
        public CustomsSystemVersion SystemVersion { get => CustomsSystemVersion.v2024; set { } }
        public string MessageType { get => GetType().Name; }

        [XmlIgnore]
        public virtual string LrnNumber
        {
            get
            {
                return GetValue("LRN")?.ToString() ?? "";
            }

            set
            {
                // The setter writes through reflection, and the null-conditional skips the write
                // when the concrete class has no LRN property. For example, assigning LrnNumber on
                // an IE3R03Type, which declares only MRN, changes nothing.
                GetType()?.GetProperty("LRN")?.SetValue(this, value);
            }
        }
        [XmlIgnore]
        public virtual string MrnNumber
        {
            get
            {
                return GetValue("MRN")?.ToString() ?? "";
            }

            set
            {
                GetType()?.GetProperty("MRN")?.SetValue(this, value);
            }
        }
        public string UCRnumer { get { return GetValue("consignmentMasterLevel.referenceNumberUCR.referenceNumberUCR")?.ToString() ?? ""; } }

        [XmlIgnore]
        public string Id { get => this.MessageId; set => this.MessageId = value; }

        [XmlIgnore]
        public string RequestReference
        {
            get
            {
                // Three paths are tried in this order: top-level, then
                // additionalInformationResponse, then referralRequestDetails. Any non-null value
                // at the top level wins, even an empty string, and the fallbacks run only when
                // that lookup returns null.
                var retVal = GetValue("referralRequestReference")?.ToString();
                if (retVal == null) retVal = GetValue("additionalInformationResponse.referralRequestReference")?.ToString()
                        ?? GetValue("referralRequestDetails.referralRequestReference")?.ToString() ?? "";
                return retVal;
            }
        }

        [XmlIgnore]
        public string RelationId => this.RefToMessageId;

        [XmlIgnore]
        public string MessageId { get; set; }

        [XmlIgnore]
        public string RefToMessageId { get; set; }

        [XmlIgnore]
        public string SenderName { get { return GetValue("Consignment.HouseConsignment.Consignor.name")?.ToString() ?? ""; } }
        [XmlIgnore]
        public string ReceiverName { get { return GetValue("Consignment.HouseConsignment.Consignee.name")?.ToString() ?? ""; } }
        [XmlIgnore]
        public string DeclarantName { get { return GetValue("Declarant.name")?.ToString() ?? ""; } }

        [XmlIgnore]
        public string SecondDeclarantName { get => ""; }

        [XmlIgnore]
        public string CarrierName { get { return GetValue("Consignment.Carrier.name")?.ToString() ?? ""; } }
        [XmlIgnore]
        public string CarrierTin { get { return GetValue("Consignment.Carrier.identification")?.ToString() ?? ""; } }
        [XmlIgnore]
        public string CarrierStreet { get { return GetValue("Consignment.Carrier.Address.streetNumber")?.ToString() ?? ""; } }
        [XmlIgnore]
        public string CarrierZip { get { return GetValue("Consignment.Carrier.Address.postcode")?.ToString() ?? ""; } }
        [XmlIgnore]
        public string CarrierCountry { get { return GetValue("Consignment.Carrier.Address.country")?.ToString() ?? ""; } }

        [XmlIgnore]
        public string TirHolderId => "";

        [XmlIgnore]
        public string CarrierCity { get { return GetValue("Consignment.Carrier.Address.cityName")?.ToString() ?? ""; } }
        [XmlIgnore]
        public string TransportNumber { get { return GetValue("BorderTransportMeans.identification")?.ToString() ?? ""; } }

        [XmlIgnore]
        public DateTime TimeLimit => DateTime.MinValue;

        [XmlIgnore]
        public bool IsSimplified => false;

        [XmlIgnore]
        public string CustomsOffice => GetValue("EntryOffice.identification")?.ToString() ?? "";




        [XmlIgnore]
        public string SecondDeclarantTin => "";

        [XmlIgnore]
        public string SecondDeclarantStreet => "";

        [XmlIgnore]
        public string SecondDeclarantZip => "";

        [XmlIgnore]
        public string SecondDeclarantCity => "";

        [XmlIgnore]
        public string SecondDeclarantCountry => "";

        [XmlIgnore]
        public string DeclarantTin => GetValue("Declarant.identification")?.ToString() ?? "";
        [XmlIgnore]
        public string DeclarantStreet => GetValue("Address.streetNumber")?.ToString() ?? "";
        [XmlIgnore]
        public string DeclarantZip => GetValue("Address.postcode")?.ToString() ?? "";
        [XmlIgnore]
        public string DeclarantCity => GetValue("Address.cityName")?.ToString() ?? "";
        [XmlIgnore]
        public string DeclarantCountry => GetValue("Address.country")?.ToString() ?? "";
        [XmlIgnore]
        public string CustomsReference => "";
        [XmlIgnore]
        public string Language => "";
        /// <summary>
        /// The Count of the resolved ConsignmentItem collection is turned to text and parsed back
        /// with Convert.ToInt32. An unresolved path counts as "0", and non-numeric text would throw
        /// FormatException.
        /// </summary>
        [XmlIgnore]
        public decimal TotalItem => Convert.ToInt32(GetValue("Consignment.HouseConsignment.ConsignmentItem.Count")?.ToString() ?? "0");

        [XmlIgnore]
        public decimal TotalPack => 0;

        [XmlIgnore]
        public decimal TotalMass => 0;

        [XmlIgnore]
        public string WareType => "";

        [XmlIgnore]
        public string WareId => "";

        [XmlIgnore]
        public string WareSal => "";

        [XmlIgnore]
        public string ExitCustomsInfo => "";

        [XmlIgnore]
        public string LocGoods => "";

        [XmlIgnore]
        public string Locgoodsl => "";

        [XmlIgnore]
        public string SubPlace => "";

        [XmlIgnore]
        public string AgreedLocation => "";

        [XmlIgnore]
        public string AuthorizedLocation => "";

        [XmlIgnore]
        public string ArrivalNotificationPlace => "";


        private CustomsMessageInfo info;
        [XmlIgnore]
        public CustomsMessageInfo Info
        {
            get
            {
                // The first access fills the cache from the runtime type, and later calls on the
                // same instance reuse it.
                if (info == null) info = CustomsMessageInfo.Get(this.GetType());
                return info;
            }
        }

        [XmlIgnore]
        public int Versija => 0;

        /// <summary>
        /// Each call returns a new empty list, so items added to the result are not kept on the
        /// message.
        /// </summary>
        [XmlIgnore]
        public List<GoodsItem> GoodsItems => new List<GoodsItem>();

        [XmlIgnore]
        public List<ICS2Attachment> Attachments { get; set; }

        protected object GetValue(string nodeName)
        {
            return this.GetObjectValue(this, nodeName);
        }

        /// <summary>
        /// GetValue always starts from this object. Calling GetObjectValue directly lets a path
        /// start from any sub-object and passes mustReturnList through to the utility.
        /// </summary>
        protected object GetObjectValue(object item, string nodeName, bool mustReturnList = false)
        {
            return Soldavik.Core.Utilities.XmlUtilities.GetObjectValueByPath(item, nodeName, mustReturnList);
        }

        public void AdditionalFill()
        {
        }

        /// <summary>
        /// A null array leaves Attachments as it was. Otherwise the list is replaced, dropping any
        /// attachments added earlier, and one attachment is built per zip entry. Each entry's name
        /// sets the identification and MIME type, and its bytes are extracted fully into memory.
        /// </summary>
        public void UnpackAttachments(byte[] bytes)
        {
            if (bytes == null) return;
            Attachments = new List<ICS2Attachment>();
            using (var memoryStream = new MemoryStream(bytes))
            using (var zip = ZipFile.Read(memoryStream))
            {
                foreach (var zipEntry in zip.Entries)
                {
                    var attachment = new ICS2Attachment();
                    attachment.FillByZipEntryName(zipEntry.FileName);
                    using (var outStream = new MemoryStream())
                    {
                        zipEntry.Extract(outStream);
                        attachment.content = outStream.ToArray();
                    }
                    Attachments.Add(attachment);
                }
            }
        }

        /// <summary>
        /// Attachments must be non-null before this is called. Zip64 is forced for every save, and
        /// each attachment becomes one entry named by ZipEntryName. Two attachments with the same
        /// identification and extension therefore map to the same entry name.
        /// </summary>
        public byte[] PackAttachments()
        {
            byte[] result = null;
            using (var zip = new ZipFile())
            {
                zip.UseZip64WhenSaving = Zip64Option.Always;
                foreach (var attachment in Attachments)
                {
                    zip.AddEntry(attachment.ZipEntryName, attachment.content);
                }
                using (var outStream = new MemoryStream())
                {
                    zip.Save(outStream);
                    result = outStream.ToArray();
                }
            }
            return result;
        }

        public void AddAttachment(string id, string contentType, byte[] bytes)
        {
            // The list is created lazily here, so attachments can be added without calling
            // UnpackAttachments first.
            if (Attachments == null) Attachments = new List<ICS2Attachment>();
            var attachment = new ICS2Attachment { identification = id, mime = contentType, content = bytes };
            Attachments.Add(attachment);
        }
    }

    public class ICS2Attachment
    {
        /// <summary>
        /// Maps MIME type to file extension. It is read forward by ZipEntryName and in reverse by
        /// FillByZipEntryName, so only these three types survive a pack and unpack round trip.
        /// </summary>
        private Dictionary<string, string> mimeTypes = new Dictionary<string, string>{
                { "application/pdf", "pdf" },
                { "image/jpeg", "jpg" },
                { "text/plain", "txt" }
            };
        /// <summary>
        /// "dir/ABC.pdf" gives identification "ABC" and mime "application/pdf". An unmapped
        /// extension such as "png" makes FirstOrDefault return a default pair whose Key is null. A
        /// name without a dot uses the whole name as the extension, which also leaves mime null.
        /// </summary>
        public void FillByZipEntryName(string zipEntryName)
        {
            var id = Path.GetFileNameWithoutExtension(zipEntryName);
            var extension = zipEntryName.Split('.').Last();
            this.identification = id;
            this.mime = this.mimeTypes.FirstOrDefault(x => x.Value == extension).Key;
        }

        public string ZipEntryName
        {
            get
            {
                // A null or unmapped MIME type falls back to "txt". An attachment "X" with mime
                // "image/png" packs as "X.txt" and unpacks with mime "text/plain".
                if (this.mime == null || !this.mimeTypes.TryGetValue(this.mime, out var extension))
                    extension = "txt";

                return $"{this.identification}.{extension}";
            }
        }

        public string identification { get; set; }
        public byte[] content { get; set; }
        public string mime { get; set; }
    }


}
