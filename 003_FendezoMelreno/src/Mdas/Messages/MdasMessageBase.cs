/*
 * Turns customs messages deserialized from XML, which come in many shapes, into one flat set of
 * read-only values: parties, offices, dates, reference numbers and "X" flags. Most properties take
 * a short status code from the runtime class name through GetStatus and use it to choose a dotted
 * path. GetHeaderValue reads that path under the Header node, and GetValue reads it from the
 * message root. Both go through XmlUtilities, and an absent value mostly becomes "", 0 or
 * DateTime.MinValue. Other branches depend on the lazily cached Info descriptor or on the
 * instance's type. Properties that wrap child objects read Header by reflection and cache the
 * result on the first read.
 */
using Fendezo.Soldavik.Core.Utilities;
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.Imdas;
using Fendezo.Melreno.Mdas.IE315LT;
using Fendezo.Melreno.Mdas.IEI15LT;
using Fendezo.Melreno.Mdas.IES15LT;
using Fendezo.Melreno.Ntks5;
using Fendezo.Melreno.Ppmks;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Mdas.Messages
{
    /// <summary>
    /// Implements both the trader-facing and the customs-facing message contracts. The concrete
    /// subclasses are the deserialized message types, and their class names decide every
    /// status-based branch below.
    /// </summary>
    public class MdasMessageBase : ITraderMessage, ICustomsMessage
    {
        /// <summary>
        /// [XmlIgnore] keeps these computed values out of what XmlSerializer reads and writes. Only
        /// a subclass's own message fields make up the XML. The empty text is a default that
        /// subclasses may override.
        /// </summary>
        [XmlIgnore]
        public virtual string AdditionalText { get { return ""; } }

        /// <summary>
        /// Virtual, so a deriving message family can report another system. In this base class the
        /// value is always Mdas.
        /// </summary>
        [XmlIgnore]
        public virtual CustomsSystemName SystemName
        {
            get { return CustomsSystemName.Mdas; }
        }

        [XmlIgnore]
        public virtual string Id
        {
            // Reads a root-level messageId through the path lookup. It can return null, whereas
            // RelationId maps null to an empty string.
            get
            {
                return GetValue("messageId") as string;
            }
            set
            {
                // Looks up messageId by reflection on the runtime type, so the base class can
                // write a field that only subclasses declare. If the type has no public messageId
                // property, the assignment is silently dropped.
                PropertyInfo Pin = GetType().GetProperty("messageId");

                if (Pin != null)
                {
                    Pin.SetValue(this, value, null);
                }
            }
        }

        [XmlIgnore]
        public virtual string RelationId
        {
            // A missing correlationId reads as an empty string, never null.
            get
            { return (GetValue("correlationId") as string) ?? "";
            }

            set
            {
                // Uses the same reflective write as Id. A type without a public correlationId
                // property ignores the assignment.
                PropertyInfo Pin = GetType().GetProperty("correlationId");
                if (Pin != null)
                {
                    Pin.SetValue(this, value, null);
                }
            }
        }

        [XmlIgnore]
        public int Versija
        {
            // Takes the first value found under the "version" path, converted to int by
            // XmlUtilities.GetFirstValueByPath.
            get { return XmlUtilities.GetFirstValueByPath<int>(this, "version"); }
        }

        [XmlIgnore]
        public string SenderName
        {
            get
            {
                var result = "";
                object actualValue = null;

                // Branch order matters here. The Bdk subkind is tested before Kind == Export, so a
                // Bdk message of export kind still reports the Consignor rather than the Exporter.
                if (Info.Kind == CustomsDocumentKind.Import
                  || Info.Kind == CustomsDocumentKind.LaikinasSaugojimas
                  || Info.SubKind == CustomsDocumentSubkind.Bdk)
                {
                    actualValue = GetHeaderValue("Consignor.name");

                    // If the header has no party directly, the name is looked for on the header's
                    // GoodsItem. For example, an import with no Header.Consignor.name but with a
                    // Header.GoodsItem.Consignor.name returns the latter.
                    if (actualValue == null)
                    {
                        actualValue = GetHeaderValue("GoodsItem.Consignor.name");
                    }
                }
                else if (Info.Kind == CustomsDocumentKind.Export)
                {
                    actualValue = GetHeaderValue("Exporter.name");

                    if (actualValue == null)
                    {
                        actualValue = GetHeaderValue("GoodsItem.Exporter.name");
                    }
                }
                else if (this is IMdasMessageBase)
                {
                    actualValue = GetValue("Declaration.GoodsShipment.Exporter.name");
                }

                // Any non-null node is turned into text with ToString. When no branch matched, the
                // result stays as the empty string.
                if (actualValue != null)
                {
                    result = actualValue.ToString();
                }

                return result;
            }
        }

        [XmlIgnore]
        public string ReceiverName
        {
            get
            {
                var result = "";
                object actualValue = null;

                // Mirrors SenderName with the roles swapped: Export, LaikinasSaugojimas and Bdk
                // messages report the Consignee, and Import messages report the Importer, each
                // with the same GoodsItem fallback.
                if (Info.Kind == CustomsDocumentKind.Export 
                    || Info.Kind == CustomsDocumentKind.LaikinasSaugojimas
                    || Info.SubKind == CustomsDocumentSubkind.Bdk)
                {
                    actualValue = GetHeaderValue("Consignee.name");

                    if (actualValue == null)
                    {
                        actualValue = GetHeaderValue("GoodsItem.Consignee.name");
                    }
                }
                else if (Info.Kind == CustomsDocumentKind.Import)
                {
                    actualValue = GetHeaderValue("Importer.name");

                    if (actualValue == null)
                    {
                        actualValue = GetHeaderValue("GoodsItem.Importer.name");
                    }
                }
                else if (this is IMdasMessageBase)
                {
                    // Unlike SenderName, the importer is read directly under Declaration, not
                    // under Declaration.GoodsShipment.
                    actualValue = GetValue("Declaration.Importer.name");
                }

                if (actualValue != null)
                {
                    result = actualValue.ToString();
                }

                return result;
            }

        }
        
        [XmlIgnore]
        public string DeclarantName
        {
            get
            {
                // Each test calls GetStatus again, and the first list containing the code decides
                // the node. For example, status 315 skips the first two lists and returns
                // Header.LodgingPerson.name. A type whose code is in no list gets "".
                if (new[] { "IL15", "EL15", "EP15", "I15", "A15", "515", "I13", "IL13", "513", "EL13", "EP13", "A13", "582" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("Declarant.name") ?? "").ToString();
                }

                if (new[] { "IP15" }.Contains(GetStatus()))
                {
                    // IP15 reads PeriodicalDeclaration from the message root through GetValue.
                    // IP13, further down, reads the same-named node under Header.
                    return (GetValue("PeriodicalDeclaration.Declarant.name") ?? "").ToString();
                }

                if (new[] { "615", "315", "S15", "613", "313", "S13", "347" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("LodgingPerson.name") ?? "").ToString();
                }

                // For 323 the trader who requested the diversion is reported as the declarant.
                if (new[] { "323" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("RequestingDiversionTrader.name") ?? "").ToString();
                }
                if (new[] { "SUPA" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("Trader.name") ?? "").ToString();
                }
                if (new[] { "IP13" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("PeriodicalDeclaration.Declarant.name") ?? "").ToString();
                }
                return "";
            }
        }

        [XmlIgnore]
        public string SecondDeclarantName
        {

            get
            {
                // For 615, 315, 613 and 313 the Representative fills the second-declarant slot.
                // The same pair of status lists is repeated in SecondDeclarantStreet, Zip and
                // City. Tin and Country use it with small additions.
                if (new[] { "I15", "515", "I13", "513", "582" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("SecondDeclarant.name") ?? "").ToString();
                }

                if (new[] { "615", "315", "613", "313" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("Representative.name") ?? "").ToString();
                }

                return "";
            }
        }

        [XmlIgnore]
        public string CarrierName
        {
            get
            {
                // Only 315, 313 and 347 carry an entry carrier. Every other status yields an empty
                // string.
                if (new[] { "315", "313", "347" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("EntryCarrier.name") ?? "").ToString();
                }

                return "";
            }
        }
        /// <summary>
        /// Always empty in this base class.
        /// </summary>
        [XmlIgnore]
        public string TirHolderId { get { return ""; } }

        [XmlIgnore]
        public string CarrierTin {get;}

        [XmlIgnore]
        public string CarrierStreet { get; }

        [XmlIgnore]
        public string CarrierZip { get; }

        [XmlIgnore]
        public string CarrierCountry { get; }

        [XmlIgnore]
        public string CarrierCity { get; }

        [XmlIgnore]
        public string TransportNumber
        {
            get
            {
                var result = "";
                object actualValue = null;

                // Kind alone picks the node for imports. Exports split on the Manifest subkind:
                // manifests read identityCrossingBorder and other exports read
                // identityAtDeparture. Any other kind returns "".
                if (Info.Kind == CustomsDocumentKind.Import)
                {
                    actualValue = GetHeaderValue("identityOnArrival");
                }
                else if (Info.Kind == CustomsDocumentKind.Export && Info.SubKind != CustomsDocumentSubkind.Manifest)
                {
                    actualValue = GetHeaderValue("identityAtDeparture");
                }
                else if (Info.Kind == CustomsDocumentKind.Export && Info.SubKind == CustomsDocumentSubkind.Manifest)
                {
                    actualValue = GetHeaderValue("identityCrossingBorder");
                }

                if (actualValue != null)
                {
                    result = actualValue.ToString();
                }

                return result;
            }
        }

        /// <summary>
        /// Subclasses may override this. The base class returns DateTime.MinValue, the same result
        /// Date gives when it finds nothing.
        /// </summary>
        [XmlIgnore]
        public virtual DateTime TimeLimit { get { return DateTime.MinValue; } }

        /// <summary>
        /// Uses the null-conditional operator on Info, so a null descriptor gives false instead of
        /// throwing.
        /// </summary>
        [XmlIgnore]
        public bool IsSimplified { get { return Info?.SubKind == CustomsDocumentSubkind.Supaprastinta; } }

        [XmlIgnore]
        public string CustomsOffice
        {
            get
            {
                // The status lists are tried first. Only a type that matches none of them falls
                // through to the IMdasMessageBase Declaration path, and any other type gets "".
                if (new[] { "IL15", "IP15", "I15", "515", "EL15", "EP15", "I13", "IL13", "IP13", "513", "EL13", "EP13" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("PresentationCustomsOffice.referenceNumber") ?? "").ToString();
                }

                if (new[] { "S15", "S13" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("PresentationOffice.referenceNumber") ?? "").ToString();
                }

                if (new[] { "LB20" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("CustomsOffice.referenceNumber") ?? "").ToString();
                }
                if (new[] { "582" }.Contains(GetStatus()))
                {
                    // Status 582 uses the competent-authority node of the export office instead of
                    // a presentation office.
                    return (GetHeaderValue("CompetentAuthorityOfExportCustomsOffice.referenceNumber") ?? "").ToString();
                }

                if (this is IMdasMessageBase)
                {
                    // The ?. operator makes a missing office yield an empty string rather than
                    // throwing.
                    return GetValue("Declaration.CustomsOfficeOfImport.referenceNumber")?.ToString() ?? "";
                }

                return "";
            }
        }

        [XmlIgnore]
        public string SecondDeclarantTin
        {
            get
            {
                // This list adds 507, which the name and address properties lack. EP15 returns the
                // periodical declarant's TIN from the root rather than a second declarant's.
                if (new[] { "I15", "515", "I13", "513", "507", "582" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("SecondDeclarant.tin") ?? "").ToString();
                }

                if (new[] { "615", "315", "613", "313" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("Representative.tin") ?? "").ToString();
                }

                if (new[] { "EP15" }.Contains(GetStatus()))
                {
                    return (GetValue("PeriodicalDeclaration.Declarant.tin") ?? "").ToString();
                }
                return "";
            }
        }

        [XmlIgnore]
        public string SecondDeclarantStreet
        {
            get
            {
                if (new[] { "I15", "515", "I13", "513", "582" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("SecondDeclarant.streetAndNumber") ?? "").ToString();
                }

                if (new[] { "615", "315", "613", "313" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("Representative.streetAndNumber") ?? "").ToString();
                }

                return "";
            }
        }

        [XmlIgnore]
        public string SecondDeclarantZip
        {
            get
            {
                if (new[] { "I15", "515", "I13", "513", "582" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("SecondDeclarant.postalCode") ?? "").ToString();
                }

                if (new[] { "615", "315", "613", "313" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("Representative.postalCode") ?? "").ToString();
                }

                return "";
            }
        }

        [XmlIgnore]
        public string SecondDeclarantCity
        {
            get
            {
                if (new[] { "I15", "515", "I13", "513", "582" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("SecondDeclarant.city") ?? "").ToString();
                }

                if (new[] { "615", "315", "613", "313" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("Representative.city") ?? "").ToString();
                }

                return "";
            }
        }

        [XmlIgnore]
        public string SecondDeclarantCountry
        {
            get
            {
                if (new[] { "I15", "515", "I13", "513", "582" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("SecondDeclarant.countryCode") ?? "").ToString();
                }

                if (new[] { "615", "315", "613", "313" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("Representative.countryCode") ?? "").ToString();
                }

                // For 323 the country comes from a header field on the declared first entry
                // office, not from a party node.
                if (new[] { "323" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("countryCodeDeclaredFirstEntryCustomsOffice") ?? "").ToString();
                }

                return "";
            }
        }

        [XmlIgnore]
        public string SNadLNG
        {
            get
            {
                // Uses the same party selection as SecondDeclarantName, minus 582.
                if (new[] { "I15", "515", "I13", "513" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("SecondDeclarant.nadLNG") ?? "").ToString();
                }

                if (new[] { "615", "315", "613", "313" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("Representative.nadLNG") ?? "").ToString();
                }

                return "";
            }
        }

        [XmlIgnore]
        public string TipStatus
        {
            get
            {
                // Returns the full runtime class name, not the shortened code from GetStatus.
                // MessageType returns the same string.
                return GetType().Name;
            }
        }

        [XmlIgnore]
        public string ApkStatus { get { return GetStatus(); } }


        [XmlIgnore]
        public string DeclarantTin
        {
            get
            {
                // Here the IMdasMessageBase test comes before any status list. DeclarantName has
                // no such branch, so for those types the two properties can come from different
                // sources.
                if (this is IMdasMessageBase)
                {
                    return (GetValue("Declaration.Declarant.identificationNumber") ?? "").ToString();
                }

                if (new[] { "IL15", "EL15", "EP15", "I15", "A15", "515", "I13", "IL13", "513", "IP13", "EL13", "EP13", "A13", "507", "582" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("Declarant.tin") ?? "").ToString();
                }

                if (new[] { "IP15" }.Contains(GetStatus()))
                {
                    return (GetValue("PeriodicalDeclaration.Declarant.tin") ?? "").ToString();
                }

                if (new[] { "615", "315", "S15", "613", "313", "S13", "347" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("LodgingPerson.tin") ?? "").ToString();
                }

                // For 547 and M13 the exit carrier's TIN is reported as the declarant's.
                if (new[] { "547", "M13" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("ExitCarrier.tin") ?? "").ToString();
                }

                // SUP, SUPA and LB20 all read the Trader node. LB20 appears only here among the
                // declarant properties.
                if (new[] { "SUP", "SUPA", "LB20" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("Trader.tin") ?? "").ToString();
                }

                if (new[] { "323" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("RequestingDiversionTrader.tin") ?? "").ToString();
                }

                return "";
            }
        }

        [XmlIgnore]
        public string DeclarantStreet
        {
            get
            {
                // Follows DeclarantName's routing, with two differences. IP13 reads
                // Header.Declarant here instead of a periodical node, and SUP is accepted
                // alongside SUPA.
                if (new[] { "IL15", "EL15", "EP15", "I15", "A15", "515", "I13", "IL13", "513", "IP13", "EL13", "EP13", "A13", "582" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("Declarant.streetAndNumber") ?? "").ToString();
                }

                if (new[] { "IP15" }.Contains(GetStatus()))
                {
                    return (GetValue("PeriodicalDeclaration.Declarant.streetAndNumber") ?? "").ToString();
                }

                if (new[] { "615", "315", "S15", "613", "313", "S13", "347" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("LodgingPerson.streetAndNumber") ?? "").ToString();
                }
                if (new[] { "SUP", "SUPA" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("Trader.streetAndNumber") ?? "").ToString();
                }

                if (new[] { "323" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("RequestingDiversionTrader.streetAndNumber") ?? "").ToString();
                }
                return "";
            }
        }

        [XmlIgnore]
        public string DeclarantZip
        {
            get
            {
                // Same status routing as DeclarantStreet, reading postalCode from the chosen
                // party.
                if (new[] { "IL15", "EL15", "EP15", "I15", "A15", "515", "I13", "IL13", "513", "IP13", "EL13", "EP13", "A13", "582" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("Declarant.postalCode") ?? "").ToString();
                }

                if (new[] { "IP15" }.Contains(GetStatus()))
                {
                    return (GetValue("PeriodicalDeclaration.Declarant.postalCode") ?? "").ToString();
                }

                if (new[] { "615", "315", "S15", "613", "313", "S13", "347" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("LodgingPerson.postalCode") ?? "").ToString();
                }
                if (new[] { "SUP", "SUPA" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("Trader.postalCode") ?? "").ToString();
                }

                if (new[] { "323" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("RequestingDiversionTrader.postalCode") ?? "").ToString();
                }
                return "";
            }
        }

        [XmlIgnore]
        public string DeclarantCity
        {
            get
            {
                // Same routing as DeclarantStreet, reading the city of the chosen party.
                if (new[] { "IL15", "EL15", "EP15", "I15", "A15", "515", "I13", "IL13", "513", "IP13", "EL13", "EP13", "A13", "582" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("Declarant.city") ?? "").ToString();
                }

                if (new[] { "IP15" }.Contains(GetStatus()))
                {
                    return (GetValue("PeriodicalDeclaration.Declarant.city") ?? "").ToString();
                }

                if (new[] { "615", "315", "S15", "613", "313", "S13", "347" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("LodgingPerson.city") ?? "").ToString();
                }
                if (new[] { "SUP", "SUPA" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("Trader.city") ?? "").ToString();
                }
                if (new[] { "323" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("RequestingDiversionTrader.city") ?? "").ToString();
                }
                return "";
            }
        }

        [XmlIgnore]
        public string DeclarantCountry
        {
            get
            {
                // Same routing as DeclarantStreet, reading countryCode of the chosen party.
                if (new[] { "IL15", "EL15", "EP15", "I15", "A15", "515", "I13", "IL13", "513", "IP13", "EL13", "EP13", "A13", "582" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("Declarant.countryCode") ?? "").ToString();
                }

                if (new[] { "IP15" }.Contains(GetStatus()))
                {
                    return (GetValue("PeriodicalDeclaration.Declarant.countryCode") ?? "").ToString();
                }

                if (new[] { "615", "315", "S15", "613", "313", "S13", "347" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("LodgingPerson.countryCode") ?? "").ToString();
                }
                if (new[] { "SUP", "SUPA" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("Trader.countryCode") ?? "").ToString();
                }
                if (new[] { "323" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("RequestingDiversionTrader.countryCode") ?? "").ToString();
                }
                return "";
            }
        }

        [XmlIgnore]
        public string Language
        {
            get
            {
                // This list omits 582, and there is no 323 branch, so both of those statuses
                // return "" for the language.
                if (new[] { "IL15", "EL15", "EP15", "I15", "A15", "515", "I13", "IL13", "513", "IP13", "EL13", "EP13", "A13" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("Declarant.nadLNG") ?? "").ToString();
                }

                if (new[] { "IP15" }.Contains(GetStatus()))
                {
                    return (GetValue("PeriodicalDeclaration.Declarant.nadLNG") ?? "").ToString();
                }

                if (new[] { "615", "315", "S15", "613", "313", "S13", "347" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("LodgingPerson.nadLNG") ?? "").ToString();
                }
                if (new[] { "SUP", "SUPA" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("Trader.nadLNG") ?? "").ToString();
                }
                return "";
            }
        }

        [XmlIgnore]
        public string CustomsReference
        {
            get
            {
                // Includes codes ending in PA, such as IGP, ILPA and 5PA, that no other property
                // checks. GetStatus gives four characters only for 8-character class names, so
                // ILPA can come only from such a name, while IGP or 5PA come from names of other
                // lengths.
                if (new[] { "IL15", "IP15", "I15", "I13", "IL13", "IP13", "IGP", "ILPA", "IPPA", "IPA" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("ImportCustomsOffice.referenceNumber") ?? "").ToString();
                }

                // Export-side statuses read the export office's reference.
                if (new[] { "EL15", "EP15", "A15", "515", "513", "EL13", "EP13", "A13", "ELPA","EPPA","APA","5PA" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("ExportCustomsOffice.referenceNumber") ?? "").ToString();
                }

                // Lodgement statuses read the lodgement office.
                if (new[] { "615", "315", "613", "3PA", "6PA" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("LodgementCustomsOffice.referenceNumber") ?? "").ToString();
                }
                
                if (new[] { "S15", "S13", "SPA" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("PresentationOffice.referenceNumber") ?? "").ToString();
                }

                // Manifest statuses read the actual exit office.
                if (new[] { "547", "M13", "MPA" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("ActualExitCustomsOffice.referenceNumber") ?? "").ToString();
                }
                return "";
            }
        }
       
        [XmlIgnore]
        public string ExitCustomsInfo
        {
            get
            {
                // Offices are chosen by status group: the actual exit office, then the declared
                // exit office, then the first entry office, then the trader's customs office.
                if (new[] { "507", "615", "613", "507RVR", "547", "525" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("ActualExitCustomsOffice.referenceNumber") ?? "").ToString();
                }

                if (new[] { "515", "EL15", "EP15", "513", "EL13", "EP13" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("ExitCustomsOffice.referenceNumber") ?? "").ToString();
                }

                if (new[] { "315", "313", "323" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("FirstEntryCustomsOffice.referenceNumber") ?? "").ToString();
                }
                if (new[] { "SUP", "SUPA" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("CustomsOffice.referenceNumber") ?? "").ToString();
                }
                // 525B is tested with == rather than a list. It reads the actual exit office from
                // the root-level Declaration tree.
                if (GetStatus() == "525B")
                {
                    return (GetValue("Declaration.CustomsOfficeOfExitActual.referenceNumber") ?? "").ToString();
                }
                return "";
            }
        }
        
        [XmlIgnore]
        public string ImpExpTin
        {
            get
            {
                // Import statuses report the importer's TIN. Export statuses report the
                // consignee's.
                if (new[] { "IL15", "IP15", "I15", "I13", "IL13", "IP13" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("Importer.tin") ?? "").ToString();
                }

                if (new[] { "EL15", "EP15", "A15", "515", "615", "513", "EP13", "EL13", "A13", "613" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("Consignee.tin") ?? "").ToString();
                }

                if (new[] { "S15", "315", "313", "S13" }.Contains(GetStatus()))
                {
                    // For S15, 315, 313 and S13, a consignee TIN that is blank or whitespace falls
                    // back to the notify party. For example, Consignee.tin = "  " with
                    // NotifyParty.tin = "X1" returns "X1".
                    var result = (GetHeaderValue("Consignee.tin") ?? "").ToString();
                    if (string.IsNullOrWhiteSpace(result))
                    {
                        result = (GetHeaderValue("NotifyParty.tin") ?? "").ToString();
                    }
                    return result;
                }
                return "";
            }
        }
        
        [XmlIgnore]
        public string DeklTip
        {
            get
            {
                // Chooses a two-letter code by status alone. The first list is tested first, and
                // statuses in neither list give "".
                if (new[] { "507", "515", "EL15", "EP15", "A15", "615", "513", "EL13", "EP13", "A13", "613" }.Contains(GetStatus()))
                {
                    return ("EK");
                }
                if (new[] { "IL15", "IP15", "I15", "315", "S15", "I13", "IL13", "IP13", "313", "S13" }.Contains(GetStatus()))
                {
                    return "IM";
                }
                return "";
            }
        }
        
        [XmlIgnore]
        public string Zup
        {
            get
            {
                // Like Sup, Bdk, Prd and LaikSaug, this flag is "X" when the status belongs to its
                // list and "" otherwise.
                if (new[] { "A15", "A13" }.Contains(GetStatus()))
                {
                    return "X";
                }
                return "";
            }
        }
        
        [XmlIgnore]
        public string Sup
        {
            get
            {
                // Set for IL15, EL15, IL13 and EL13.
                if (new[] { "IL15", "EL15","IL13","EL13" }.Contains(GetStatus()))
                {
                    return "X";
                }
                return "";
            }
        }

        [XmlIgnore]
        public string Bdk
        {
            get
            {
                // Set for the four lodging-person statuses 615, 315, 613 and 313.
                if (new[] { "615", "315", "613", "313" }.Contains(GetStatus()))
                {
                    return "X";
                }
                return "";

            }
        }

        [XmlIgnore]
        public string Prd
        {
            get
            {
                // Set for the periodical statuses of messages 15 and 13.
                if (new[] { "IL15", "IP15", "EL15", "EP15", "IP13","EP13" }.Contains(GetStatus()))
                {
                    return "X";
                }
                return "";
            }
        }
        
        [XmlIgnore]
        public string LaikSaug
        {
            get
            {
                // Set only for S15 and S13.
                if (new[] { "S15", "S13" }.Contains(GetStatus()))
                {
                    return "X";
                }
                return "";
            }
        }
        
        [XmlIgnore]
        public string ExitCustAll
        {
            get
            {
                // 323 reads the actual first entry office. LB20 reads the same CustomsOffice node
                // that CustomsOffice uses for it.
                if (new[] { "323" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("ActualFirstEntryCustomsOffice.referenceNumber") ?? "").ToString();
                }
                if (new[] { "LB20" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("CustomsOffice.referenceNumber") ?? "").ToString();
                }
                return "";
            }
        }

        [XmlIgnore]
        public string PRESENTCU { get { return CustomsOffice; } }

        [XmlIgnore]
        public string LocGoods
        {
            get
            {
                // For the 5xx, 6xx and A statuses this is the agreed arrival location code. For
                // 315 and 313 it is identityCrossingBorder.
                if (new[] { "515", "A15", "615", "513", "A13", "613" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("arrivalAgreedLocationCode") ?? "").ToString();
                }
                if (new[] { "315", "313" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("identityCrossingBorder") ?? "").ToString();
                }
                return "";
            }

        }
        
        [XmlIgnore]
        public string Locgoodsl
        {
            get
            {
                // For the 5xx, 6xx, A and 547 statuses this is identityCrossingBorder. For 315,
                // 313 and 323 it is the transport mode at the border.
                if (new[] { "515", "A15", "615", "513", "A13", "613", "547" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("identityCrossingBorder") ?? "").ToString();
                }
                if (new[] { "315", "313", "323" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("transportModeAtBorder") ?? "").ToString();
                }
                return "";
            }
        }
        
        [XmlIgnore]
        public string SubPlace
        {
            get
            {
                // Only these five statuses carry customsSubPlace.
                if (new[] {"515", "615", "513", "613", "507" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("customsSubPlace") ?? "").ToString();
                }
                return "";
            }
        }
        
        [XmlIgnore]
        public int StoreFlag
        {
            get
            {
                // Convert.ToInt32 turns a missing (null) storingFlag into 0 and parses a numeric
                // string. A non-numeric string would throw FormatException.
                if (new[] { "515", "513" }.Contains(GetStatus()))
                {
                    return Convert.ToInt32(GetHeaderValue("storingFlag"));
                }
                return 0;
            }
        }
        
        [XmlIgnore]
        public virtual DateTime Date
        {
            get
            {
                // The order of checks decides the source: type tests first, then Info.Message,
                // with Kind and SubKind breaking ties. For example, message 28 with SubKind Bdk
                // reads Header.registrationDate, and any other 28 reads Header.acceptanceDate.
                DateTime result = DateTime.MinValue;
                object actualValue = null;

                if (this is IMdasMessageBase)
                {
                    // Both type families keep preparationDateAndTime at the message root, so
                    // GetValue is used rather than GetHeaderValue.
                    actualValue = GetValue("preparationDateAndTime");
                }
                else if (this is Ntks5MessageBase)
                {
                    actualValue = GetValue("preparationDateAndTime");
                }
                else if (Info.Message == CustomsMessageNumber._15 && Info.SubKind != CustomsDocumentSubkind.Periodine)
                {
                    actualValue = GetHeaderValue("declarationDate");
                }
                else if (Info.Message == CustomsMessageNumber._15 && Info.SubKind == CustomsDocumentSubkind.Periodine)
                {
                    // Periodical 15 messages read the declaration date from the root-level
                    // PeriodicalDeclaration.
                    actualValue = GetValue("PeriodicalDeclaration.declarationDate");
                }
                else if (Info.Message == CustomsMessageNumber._13)
                {
                    actualValue = GetHeaderValue("dateOfAmendment");
                }
                else if (Info.Message == CustomsMessageNumber._28 && Info.SubKind != CustomsDocumentSubkind.Bdk)
                {
                    actualValue = GetHeaderValue("acceptanceDate");
                }
                else if (Info.Message == CustomsMessageNumber._28 && Info.SubKind == CustomsDocumentSubkind.Bdk)
                {
                    actualValue = GetHeaderValue("registrationDate");
                }
                else if (Info.Message == CustomsMessageNumber._07)
                {
                    actualValue = GetHeaderValue("arrivalNotificationDate");
                }
                else if (Info.Message == CustomsMessageNumber._SUP)
                {
                    actualValue = GetHeaderValue("dateOfControl");
                }
                else if (Info.Message == CustomsMessageNumber._23)
                {
                    actualValue = GetHeaderValue("expectedDateOfArrival");
                }
                else if (Info.Message == CustomsMessageNumber._47)
                {
                    // For message 47, export reads dateOfPresentation, an Ics2 import reads
                    // documentIssueDate, and every other case reads expectedDateOfArrival.
                    if (Info.Kind == CustomsDocumentKind.Export)
                    {
                        actualValue = GetHeaderValue("dateOfPresentation");
                    }
                    else if (Info.Kind == CustomsDocumentKind.Import && Info.SubKind == CustomsDocumentSubkind.Ics2)
                    {
                        actualValue = GetHeaderValue("documentIssueDate");
                    }
                    else
                    {
                        actualValue = GetHeaderValue("expectedDateOfArrival");
                    }
                }
                else if (Info.Message == CustomsMessageNumber._48 && Info.Kind == CustomsDocumentKind.Import && Info.SubKind == CustomsDocumentSubkind.Ics2)
                {
                    actualValue = GetHeaderValue("documentIssueDate");
                }
                if (actualValue != null)
                {
                    // Convert.ToDateTime passes a DateTime through and parses a string with the
                    // current culture. When no branch matched or the node was absent, the result
                    // stays DateTime.MinValue.
                    result = Convert.ToDateTime(actualValue);
                }
                return result;
            }
            // In this base class, assignments are accepted and discarded, and reads always derive
            // the date from the message.
            set { }
        }

        [XmlIgnore]
        public virtual DateTime? DateOfPresentation
        {
            get
            {
                // Although the type is nullable, this returns DateTime.MinValue rather than null
                // when the status is not 347 or the node is absent.
                DateTime result = DateTime.MinValue;
                object actualValue = null;

                if (new[] { "347" }.Contains(GetStatus()))
                {
                    actualValue = GetHeaderValue("dateOfPresentation");
                }
                if (actualValue != null)
                {
                    result = Convert.ToDateTime(actualValue);
                }
                return result;
            }
        }
        
        [XmlIgnore]
        public decimal TotalItem
        {
            get
            {
                if (new[] { "315", "313" }.Contains(GetStatus()))
                {
                    // The ?? 0 hands Convert.ToDecimal a boxed zero when the node is missing. 315
                    // and 313 read the item count, and 347 reads the arrival item count.
                    return Convert.ToDecimal(GetHeaderValue("totalNumberOfItems") ?? 0);
                }
                if (new[] { "347" }.Contains(GetStatus()))
                {
                    return Convert.ToDecimal(GetHeaderValue("totalNumberOfArrivalItems") ?? 0);
                }
                return 0;
            }
        }
        
        [XmlIgnore]
        public decimal TotalPack
        {
            get
            {
                if (new[] { "315", "313" }.Contains(GetStatus()))
                {
                    // Follows the same split as TotalItem, but for package counts.
                    return Convert.ToDecimal(GetHeaderValue("totalNumberOfPackages") ?? 0);
                }
                if (new[] { "347" }.Contains(GetStatus()))
                {
                    return Convert.ToDecimal(GetHeaderValue("totalNumberOfArrivalPackages") ?? 0);
                }
                return 0;
            }
        }
        
        [XmlIgnore]
        public decimal TotalMass
        {
            get
            {
                // One totalGrossMass node serves all six statuses.
                if (new[] { "315", "313", "515", "513", "547", "347" }.Contains(GetStatus()))
                {
                    return Convert.ToDecimal(GetHeaderValue("totalGrossMass") ?? 0);
                }
                return 0;
            }
        }
        
        [XmlIgnore]
        public string WareType
        {
            get
            {
                // WareId and WareSal use this same status list.
                if (new[] { "515", "EL15", "EP15", "513", "EL13", "EP13", "507" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("Warehouse.type") ?? "").ToString();
                }
                return "";
            }
        }
        
        [XmlIgnore]
        public string WareId
        {
            get
            {
                if (new[] { "515", "EL15", "EP15", "513", "EL13", "EP13", "507" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("Warehouse.identification") ?? "").ToString();
                }
                return "";
            }
        }
        
        [XmlIgnore]
        public string WareSal
        {
            get
            {
                if (new[] { "515", "EL15", "EP15", "513", "EL13", "EP13", "507" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("Warehouse.country") ?? "").ToString();
                }
                return "";
            }
        }
        
        [XmlIgnore]
        public string ArrivalNotificationPlace
        {
            get
            {
                // Only status 507 carries an arrival notification place.
                if (new[] { "507" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("arrivalNotificationPlace") ?? "").ToString();
                }
                return "";
            }
        }

        [XmlIgnore]
        public string CustomsNumber
        {
            get
            {
                // Checks run in order, and the first match returns. For a PpmksMessageBase with
                // status G330, G347 or G348 this is the notification's MRN. Manifest statuses
                // return the manifest number.
                if (this is PpmksMessageBase && new[] { "G330", "G347", "G348" }.Contains(GetStatus()))
                {
                    return (GetValue("Notification.mrn") ?? "").ToString();
                }

                if (new[] { "M14", "M13","548" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("manifestNumber") ?? "").ToString();
                }

                // Guarantee documents are recognised by Info.Kind rather than by status, and their
                // reference is read from a root-level path.
                if (Info.Kind == CustomsDocumentKind.Guarantee)
                {
                    return (GetValue("GUAREF2.GuaRefNumGRNREF21") ?? "").ToString();
                }

                if (this is IMdasMessageBase)
                {
                    var result = GetValue("Declaration.mrn");

                    // mrx is consulted only when mrn is null, not when it is an empty string.
                    if (result == null)
                    {
                        result = GetValue("Declaration.mrx");
                    }
                    return (result ?? "").ToString();
                }

                // The default for all other messages is Header.mrn.
                return (GetHeaderValue("mrn") ?? "").ToString();
            }
        }

        [XmlIgnore]
        public virtual string LrnNumber
        {
            get
            {
                // The order mirrors CustomsNumber. PPMKS notifications come first, then the
                // status-specific nodes, then the Declaration LRN for IMdasMessageBase types.
                if (this is PpmksMessageBase && new[] { "G330", "G347", "G348" }.Contains(GetStatus()))
                {
                    return (GetValue("Notification.lrn") ?? "").ToString();
                }

                if (new[] { "323", "508", "507" }.Contains(GetStatus()))
                {
                    // 323, 508 and 507 read the header node named LrnDiversion.
                    return (GetHeaderValue("LrnDiversion") ?? "").ToString();
                }

                if (new[] { "347" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("lrnArrival") ?? "").ToString();
                }

                if (new[] { "547", "548", "M13" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("lrnManifest") ?? "").ToString();
                }

                if (new[] { "EP15", "IP15" }.Contains(GetStatus()))
                {
                    return (GetValue("PeriodicalDeclaration.lrn") ?? "").ToString();
                }

                // 034 reads a root-level field rather than a header node.
                if (new[] { "034" }.Contains(GetStatus()))
                {
                    return (GetValue("MesIdeMES19") ?? "").ToString();
                }

                if (this is IMdasMessageBase)
                {
                    return (GetValue("Declaration.lrn") ?? "").ToString();
                }
                // The default for other messages is Header.lrn.
                return (GetHeaderValue("lrn") ?? "").ToString();
            }
        }
        
        [XmlIgnore]
        public int PartNumber
        {
            get
            {
                // Messages other than EP15 count as part 1. For EP15, a missing partNumber
                // converts to 0, not 1.
                if (new[] { "EP15" }.Contains(GetStatus()))
                {
                    return Convert.ToInt32(GetValue("PeriodicalDeclaration.partNumber"));
                }
                return 1;
            }
        }
        
        [XmlIgnore]
        public string LrnDiversion
        {
            get
            {
                // Reads Header.lrnManifest for 323 and 547. It is LrnNumber that reads the
                // LrnDiversion node.
                if (new[] { "323", "547" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("lrnManifest") ?? "").ToString();
                }
                return "";
            }
        }
        
        /// <summary>
        /// Virtual alias of CustomsNumber, which subclasses may override separately.
        /// </summary>
        [XmlIgnore]
        public virtual string MrnNumber { get { return CustomsNumber; } }

        /// <summary>
        /// Has no [XmlIgnore], but having only a getter already keeps it out of XmlSerializer
        /// output, as with the other getter-only properties without the attribute.
        /// </summary>
        public string TransportModeAtBorder
        {
            get
            {
                if (new[] { "515", "513", "323", "EP15", "IP15", "313", "315", "547", "347" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("transportModeAtBorder") ?? "").ToString();
                }
                return "";
            }
        }

        public string IdentificationOfTransport
        {
            get
            {
                // Only 323, 315, 313 and 347 carry identificationOfTransport.
                if (new[] { "323", "315", "313", "347" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("identificationOfTransport") ?? "").ToString();
                }
                return "";
            }
        }

        public string DepIdentity
        {
            get
            {
                // Reads the identity of the departure list item through the path helper, for 515
                // and 513 only.
                if (new[] { "515", "513" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("IdentityAtDepartureListItem.identity") ?? "").ToString();
                }
                return "";
            }
        }
        
        [XmlIgnore]
        public string InformationType
        {
            get
            {
                // Only status 323 carries informationType.
                if (new[] { "323" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("informationType") ?? "").ToString();
                }
                return "";
            }
        }
        
        [XmlIgnore]
        public string ActualEntryCustomsOffice
        {
            get
            {
                // For other statuses this returns null rather than "", so callers must handle null
                // here.
                if (new[] { "347" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("ActualEntryCustomsOffice.referenceNumber") ?? "").ToString();
                }
                return null;
            }
        }
        
        /// <summary>
        /// Read whatever the status. Passing an explicit Header. prefix to GetValue is the same as
        /// using GetHeaderValue.
        /// </summary>
        [XmlIgnore]
        public string AgreedLocation { get { return (GetValue("Header.arrivalAgreedLocationOfGoods") ?? "").ToString(); } }
        
        [XmlIgnore]
        public string AuthorizedLocation
        {
            get
            {
                // Also read whatever the status, and an absent node yields "".
                return (GetValue("Header.authorisedStoringLocationOfGoods") ?? "").ToString();
            }
        }
        
        [XmlIgnore]
        public string TypeOfDeclaration2
        {
            get
            {
                // Like the periodical properties below, this reads the root-level
                // PeriodicalDeclaration only for EP15 and IP15.
                if (new[] { "EP15", "IP15" }.Contains(GetStatus()))
                {
                    return (GetValue("PeriodicalDeclaration.typeOfDeclaration2") ?? "").ToString();
                }
                return "";
            }
        }
        
        [XmlIgnore]
        public string Autorization
        {
            get
            {
                if (new[] { "EP15", "IP15" }.Contains(GetStatus()))
                {
                    return (GetValue("PeriodicalDeclaration.authorization") ?? "").ToString();
                }
                return "";
            }
        }
        
        [XmlIgnore]
        public DateTime PeriodStartDate
        {
            get
            {
                if (new[] { "EP15", "IP15" }.Contains(GetStatus()))
                {
                    // Outside EP15 and IP15 the result is DateTime.Now, so it changes on every
                    // read. A missing start date converts to DateTime.MinValue.
                    return Convert.ToDateTime(GetValue("PeriodicalDeclaration.periodStartDate"));
                }
                return DateTime.Now;
            }
        }

        [XmlIgnore]
        public DateTime PeriodEndDate
        {
            get
            {
                if (new[] { "EP15", "IP15" }.Contains(GetStatus()))
                {
                    return Convert.ToDateTime(GetValue("PeriodicalDeclaration.periodEndDate"));
                }
                if (new[] { "347" }.Contains(GetStatus()))
                {
                    // For 347 the date comes from a root-level dateOfPresentation, whereas
                    // DateOfPresentation reads it under Header.
                    return Convert.ToDateTime(GetValue("dateOfPresentation"));
                }
                return DateTime.Now;
            }
        }
        
        [XmlIgnore]
        public string SimplificationType
        {
            get
            {
                if (new[] { "EP15", "IP15" }.Contains(GetStatus()))
                {
                    return (GetValue("PeriodicalDeclaration.simplificationType") ?? "").ToString();
                }
                return "";
            }
        }
        
        [XmlIgnore]
        public string DeclarationPerson
        {
            get
            {
                if (new[] { "EP15", "IP15" }.Contains(GetStatus()))
                {
                    return (GetValue("PeriodicalDeclaration.declarationPerson") ?? "").ToString();
                }
                return "";
            }
        }

        [XmlIgnore]
        public string RepresentativeStatusCode
        {
            get
            {
                if (new[] { "EP15", "IP15" }.Contains(GetStatus()))
                {
                    return (GetValue("PeriodicalDeclaration.RepresentativeStatus.representativeStatusCode") ?? "").ToString();
                }
                return "";
            }
        }

        [XmlIgnore]
        public string Supervising
        {
            get
            {
                if (new[] { "EP15", "IP15" }.Contains(GetStatus()))
                {
                    return (GetValue("PeriodicalDeclaration.SupervisingCustomsOffice.referenceNumber") ?? "").ToString();
                }
                return "";
            }
        }

        [XmlIgnore]
        public string MessageType { get { return GetType().Name; } }

        [XmlIgnore]
        public CustomsSystemVersion SystemVersion
        {
            // Always v2019 in this base class, and assignments are ignored.
            get { return CustomsSystemVersion.v2019; }
            set { }
        }
        
        [XmlIgnore]
        public string SupDescription
        {
            get
            {
                // Only SUP messages carry a description. SUPA is not included.
                if (new[] { "SUP" }.Contains(GetStatus()))
                {
                    return (GetHeaderValue("description") ?? "").ToString();
                }
                return "";
            }
        }

        
        /// <summary>
        /// Protected, so subclasses that override GoodsItems can share the cache. Null means the
        /// list has not been built yet.
        /// </summary>
        protected List<GoodsItem> goodsItems;

        [XmlIgnore]
        public virtual List<GoodsItem> GoodsItems
        {
            get
            {
                if (goodsItems == null)
                {
                    // Built once from Header.GoodsItem and kept. Later changes to the header are
                    // not reflected.
                    goodsItems = GoodsItem.CreateListFromHeader(this, "Header.GoodsItem");
                }

                return goodsItems;
            }
        }
       
        private List<ArrivalsItem> arrivalItem;

        [XmlIgnore]
        public List<ArrivalsItem> ArrivalItem
        {
            get
            {
                if (arrivalItem == null)
                {
                    // The list exists before the property lookup, so a header without ArrivalItem
                    // caches an empty list and is not inspected again.
                    arrivalItem = new List<ArrivalsItem>();
                    // Requires Header to resolve to an object, since GetType is called on the
                    // result.
                    var header = GetValue("Header");
                    var pin = header.GetType().GetProperty("ArrivalItem");

                    if (pin != null)
                    {
                        foreach (var arrival in pin.GetValue(header, null) as Array)
                        {
                            // Each raw array element is wrapped together with the current status
                            // code.
                            arrivalItem.Add(new ArrivalsItem(arrival, GetStatus()));
                        }
                    }
                }

                return arrivalItem;
            }
        }


        private LodgingPerson lodgingPerson;

        [XmlIgnore]
        public LodgingPerson LodgingPersons
        {
            get
            {
                // Only when the cache is empty: built only for the three header types named below.
                // For any other header the field stays null, so each read repeats the reflection
                // lookup and returns null.
                if (lodgingPerson == null)
                {
                    var header = GetValue("Header");
                    var pin = header.GetType().GetProperty("LodgingPerson");

                    if (pin != null)
                    {
                        if (header.GetType().Name == "IE313LTHeader" || header.GetType().Name == "IE315LTHeader" || header.GetType().Name == "IE347LTHeader")
                        {
                            var arrival = pin.GetValue(header, null);
                            // The header's type name, not the status code, goes to the wrapper.
                            lodgingPerson = new LodgingPerson(arrival, header.GetType().Name);
                        }
                    }
                }

                return lodgingPerson;
            }
        }
        
        private EntryCarrier entryCarrier;

        [XmlIgnore]
        public EntryCarrier EntryCarriers
        {
            get
            {
                if (entryCarrier == null)
                {
                    var header = GetValue("Header");
                    var pin = header.GetType().GetProperty("EntryCarrier");

                    if (pin != null)
                    {
                        var arrival = pin.GetValue(header, null);
                        // Passes GetStatus() to EntryCarrier, whereas Consignor below passes the
                        // header type name to the same class.
                        entryCarrier = new EntryCarrier(arrival, GetStatus());
                    }
                }

                return entryCarrier;
            }
        }

        private SealsId sealId;

        [XmlIgnore]
        public SealsId SealsIds
        {
            get
            {
                if (sealId == null)
                {
                    var header = GetValue("Header");
                    var pin = header.GetType().GetProperty("SealsId");

                    if (pin != null)
                    {
                        var arrival = pin.GetValue(header, null);
                        // The seals wrapper receives the header type name.
                        sealId = new SealsId(arrival, header.GetType().Name);
                    }
                }

                return sealId;
            }
        }
        
        private EntryCarrier consignor;

        [XmlIgnore]
        public EntryCarrier Consignor
        {
            get
            {
                if (consignor == null)
                {
                    var header = GetValue("Header");
                    var pin = header.GetType().GetProperty("Consignor");

                    if (pin != null)
                    {
                        var arrival = pin.GetValue(header, null);
                        // The consignor is wrapped in an EntryCarrier, with the header type name
                        // as its second argument.
                        consignor = new EntryCarrier(arrival, header.GetType().Name);
                    }
                }

                return consignor;
            }
        }

        private FirstEntryCustomsOffice firstEntryCustomsOffice;

        [XmlIgnore]
        public FirstEntryCustomsOffice FirstEntryCustomsOffices
        {
            get
            {
                if (firstEntryCustomsOffice == null)
                {
                    var header = GetValue("Header");
                    var pin = header.GetType().GetProperty("FirstEntryCustomsOffice");

                    if (pin != null)
                    {
                        if (pin != null)
                        {
                            var arrival = pin.GetValue(header, null);
                            // Built from whatever FirstEntryCustomsOffice holds, with the header
                            // type name. If the header has no such property, the field stays null.
                            firstEntryCustomsOffice = new FirstEntryCustomsOffice(arrival, header.GetType().Name);
                        }
                    }
                }
                return firstEntryCustomsOffice;
            }
        }
        
        private List<ImportCustomsOffice> importCustomsOffice;

        [XmlIgnore]
        public List<ImportCustomsOffice> ImportCustomsOffices
        {
            get
            {
                if (importCustomsOffice == null)
                {
                    // Handles two schema shapes. An array property gives one entry per element,
                    // and a single-object property gives one entry. A missing property leaves the
                    // cached list empty.
                    importCustomsOffice = new List<ImportCustomsOffice>();
                    var header = GetValue("Header");
                    var pin = header.GetType().GetProperty("ImportCustomsOffice");
                    if (pin != null && pin.GetValue(header, null) is Array)
                    {
                        foreach (var arrival in pin.GetValue(header, null) as Array)
                        {
                            importCustomsOffice.Add(new ImportCustomsOffice(arrival, GetStatus()));
                        }
                    }
                    else if (pin != null)
                    {
                        importCustomsOffice.Add(new ImportCustomsOffice(pin.GetValue(header, null), GetStatus()));
                    }
                }

                return importCustomsOffice;
            }
        }
        
        private string presentationOffice;

        [XmlIgnore]
        public string PresentationOfficeReference
        {
            get
            {
                // Each known header type stores the office in a differently typed generated class,
                // so the cast is chosen by header type name. Other headers leave the value null,
                // and it is recomputed on each read.
                if (presentationOffice == null)
                {
                    var header = GetValue("Header");
                    var pin = header.GetType().GetProperty("PresentationOffice");

                    if (pin != null)
                    {
                        var arrival = pin.GetValue(header, null);
                        if (header.GetType().Name == "IES15LTHeader")
                        {
                            presentationOffice = ((IES15LTHeaderPresentationOffice)arrival).referenceNumber;
                        }
                        else if (header.GetType().Name == "IEI15LTHeader")
                        {
                            presentationOffice = ((IEI15LTHeaderPresentationCustomsOffice)arrival).referenceNumber;
                        }
                        else if (header.GetType().Name == "IEI13LTHeader")
                        {
                            presentationOffice = ((Mdas.IEI13LT.IEI13LTHeaderPresentationCustomsOffice)arrival).referenceNumber;
                        }
                    }
                }
                return presentationOffice;
            }
        }

        private List<TrNrList> trNrLists;

        [XmlIgnore]
        public List<TrNrList> TrNrLists
        {
            get
            {
                if (trNrLists == null)
                {
                    // Only an array-valued IdentityCrossingBorderListItem yields entries. The list
                    // is cached even when it is empty.
                    trNrLists = new List<TrNrList>();
                    var header = GetValue("Header");
                    var pin = header.GetType().GetProperty("IdentityCrossingBorderListItem");

                    if (pin != null)
                    {
                        if (pin != null && pin.GetValue(header, null) is Array)
                        {
                            foreach (var arrival in pin.GetValue(header, null) as Array)
                            {
                                trNrLists.Add(new TrNrList(arrival, GetStatus()));
                            }
                        }
                        else if (trNrLists.Count > 0)
                        {
                            trNrLists.Add(new TrNrList(pin.GetValue(header, null), GetStatus()));
                        }
                    }
                }

                return trNrLists;
            }
        }
        
        private List<ImportOperations> importOperations;

        [XmlIgnore]
        public List<ImportOperations> ImportOperations
        {
            get
            {
                if (importOperations == null)
                {
                    // Like ImportCustomsOffices, this accepts either an array of operations or a
                    // single object.
                    importOperations = new List<ImportOperations>();
                    var header = GetValue("Header");
                    var pin = header.GetType().GetProperty("ImportOperation");

                    if (pin != null && pin.GetValue(header, null) is Array)
                    {
                        foreach (var arrival in pin.GetValue(header, null) as Array)
                        {
                            importOperations.Add(new ImportOperations(arrival, GetStatus()));
                        }
                    }
                    else if (pin != null)
                    {
                        importOperations.Add(new ImportOperations(pin.GetValue(header, null), GetStatus()));
                    }
                }

                return importOperations;
            }
        }
        
        private List<CustomsDataDetails> customsDataDetails;

        [XmlIgnore]
        public List<CustomsDataDetails> CustomsDataDetails
        {
            get
            {
                if (customsDataDetails == null)
                {
                    customsDataDetails = new List<CustomsDataDetails>();
                    var header = GetValue("Header");
                    // Reads through the path helper with mustReturnList set, then expects an
                    // IEnumerable<object>. Any other result fails the as-cast, and the cached list
                    // stays empty.
                    var pin = GetObjectValue(header, "CustomsDataReference.CustomsDataReferenceDetails", true) as IEnumerable<object>;

                    if (pin != null)
                    {
                        foreach (var arrival in pin)
                        {
                            customsDataDetails.Add(new CustomsDataDetails(arrival, GetStatus()));
                        }
                    }
                }

                return customsDataDetails;
            }
        }
        
        private List<ManifestItem5> manifestItems;

        [XmlIgnore]
        public List<ManifestItem5> ManifestItems
        {
            get
            {
                if (manifestItems == null)
                {
                    // Only array elements are wrapped, and ManifestItem5 receives no status code.
                    manifestItems = new List<ManifestItem5>();
                    var header = GetValue("Header");
                    var pin = header.GetType().GetProperty("ManifestItem");

                    if (pin != null && pin.GetValue(header, null) is Array)
                    {
                        foreach (var arrival in pin.GetValue(header, null) as Array)
                        {
                            manifestItems.Add(new ManifestItem5(arrival));
                        }
                    }
                }

                return manifestItems;
            }
        }
        
        [XmlIgnore]
        public decimal TotalItems
        {
            get
            {
                // Reads the same totalNumberOfItems node as TotalItem, but for the statuses 515,
                // 513 and 582.
                if (new[] { "515", "513", "582" }.Contains(GetStatus()))
                {
                    return Convert.ToDecimal(GetHeaderValue("totalNumberOfItems") ?? 0);
                }
                return 0;
            }
        }

        private CustomsMessageInfo info;

        [XmlIgnore]
        public CustomsMessageInfo Info
        {
            get
            {
                // The descriptor depends only on the runtime type, so it is fetched once per
                // instance. Every Kind, SubKind and Message test in the class reads it.
                if (info == null)
                {
                    info = CustomsMessageInfo.Get(GetType());
                }

                return info;
            }
        }

        public string UCRnumer
        {
            get
            {
                // The GoodsShipment-level UCR is tried first, then the one on Consignment. If both
                // are null, the result is "".
                var result = GetValue("Declaration.GoodsShipment.referenceNumberUCR");

                if (result == null)
                {
                    result = GetValue("Declaration.GoodsShipment.Consignment.referenceNumberUCR");
                }

                if (result != null)
                {
                    return result.ToString();
                } else
                {
                    return "";
                }
                
            }
        }

        /// <summary>
        /// Virtual no-op that subclasses may override.
        /// </summary>
        public virtual void AdditionalFill() { }

        public void FillLogMessage()
        { }

        public string GetStatus()
        {
            // Cuts a status code from the runtime class name, skipping the first two characters. A
            // name of exactly 8 characters gives 4, any other name of 5 or more gives 3, and
            // shorter names come back whole. For example, IE315LT (7) gives 315 and IEIL15LT (8)
            // gives IL15. Renaming a class changes which branches it takes.
            var type = GetType().Name;

            if (type.Length == 8)
            {
                type = type.Substring(2, 4);
            }
            else if (type.Length >= 5)
            {
                type = type.Substring(2, 3);
            }

            return type;
        }

        public object GetHeaderValue(string nodeName)
        {
            // Prefixes "Header.", so GetHeaderValue("Declarant.tin") resolves Header.Declarant.tin
            // on this message.
            return GetValue("Header." + nodeName);
        }

        protected object GetValue(string nodeName)
        {
            // Resolves a dotted path from the message root. Callers here treat null as absent and
            // mostly map it to "" or 0.
            return GetObjectValue(this, nodeName);
        }

        protected object GetObjectValue(object item, string nodeName, bool mustReturnList = false)
        {
            // Thin wrapper over XmlUtilities.GetObjectValueByPath for any object. In this class
            // only CustomsDataDetails sets mustReturnList.
            return XmlUtilities.GetObjectValueByPath(item, nodeName, mustReturnList);
        }
    }
}
