/*
 * Converts customs enums to and from short string codes. A fixed table maps message numbers to
 * two-letter codes. A lazily built table maps each message number's enum name, without its first
 * character, back to the number, and GetCode, FromCode and FromName all read that table. FromName
 * extracts a code from a raw message name by testing prefixes and character positions in a fixed
 * order, where the first match wins, then looks the code up. Document kind, subkind and message
 * kind conversions are plain switches that return an empty string for values they do not list.
 */
using Fendezo.Soldavik.Core.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fendezo.Melreno.Customs.Messages {

    public static class CustomsMessageNumberExtension {

        /// <summary>
        /// Values need not be unique: _51 and _55 both map to "NT". Numbers missing from this table
        /// fall back to "SN" in GetNtksCode.
        /// </summary>
        private static Dictionary<CustomsMessageNumber, string> ntksMessageCodeDictionary = new Dictionary<CustomsMessageNumber, string>() {
            { CustomsMessageNumber._15, "SB" },     {CustomsMessageNumber._928, "SC" },
            { CustomsMessageNumber._28, "AC" },     { CustomsMessageNumber._16, "RJ" },
            { CustomsMessageNumber._29, "RT" },     { CustomsMessageNumber._51, "NT" },
            { CustomsMessageNumber._60, "UC" },     { CustomsMessageNumber._13, "UA" },
            { CustomsMessageNumber._14, "CR" },     { CustomsMessageNumber._45, "WO" },
            { CustomsMessageNumber._55, "NT" },     { CustomsMessageNumber._07, "AR" },
            { CustomsMessageNumber._43, "UP" },     { CustomsMessageNumber._44, "RS" },
            { CustomsMessageNumber._25, "GR" },     { CustomsMessageNumber._08, "AJ" },
            { CustomsMessageNumber._58, "JJ" }
        };

        /// <summary>
        /// Handles six codes; any other string gives Functional. The conversion is not a full
        /// inverse of the extension below: Functional encodes to "EK", which decodes to Export, and
        /// Guarantee's "GR" decodes to Functional.
        /// </summary>
        public static CustomsDocumentKind GetMessageKindByString(string name) {
            if (name == "IM") {
                return CustomsDocumentKind.Import;
            } else if (name == "EK") {
                return CustomsDocumentKind.Export;
            } else if (name == "TR") {
                return CustomsDocumentKind.Transit;
            } else if (name == "ST") {
                return CustomsDocumentKind.T2LDocument;
            } else if (name == "H6") {
                return CustomsDocumentKind.H6;
            } else if (name == "H7") {
                return CustomsDocumentKind.H7;
            }
            return CustomsDocumentKind.Functional;
        }

        /// <summary>
        /// LaikinasSaugojimas shares "IM" with Import and Functional shares "EK" with Export. Kinds
        /// without a case, such as None or Idais, give an empty string.
        /// </summary>
        public static string GetMessageKindByString(this CustomsDocumentKind kind) {
            var str = "";
            switch (kind) {
                case CustomsDocumentKind.Import:
                    str = "IM";
                    break;
                case CustomsDocumentKind.Export:
                    str = "EK";
                    break;
                case CustomsDocumentKind.Transit:
                    str = "TR";
                    break;
                case CustomsDocumentKind.T2LDocument:
                    str = "ST";
                    break;
                case CustomsDocumentKind.Guarantee:
                    str = "GR";
                    break;
                case CustomsDocumentKind.LaikinasSaugojimas:
                    str = "IM";
                    break;
                case CustomsDocumentKind.Functional:
                    str = "EK";
                    break;
                case CustomsDocumentKind.H6:
                    str = "H6";
                    break;
                case CustomsDocumentKind.H7:
                    str = "H7";
                    break;
            }
            return str;
        }

        /// <summary>
        /// Paprasta and any unlisted subkind both produce an empty string, so callers cannot tell
        /// them apart.
        /// </summary>
        public static string GetDocumentSubKindDescription(this CustomsDocumentSubkind subKind) {
            var str = "";
            switch (subKind) {
                case CustomsDocumentSubkind.Paprasta:
                    str = "";
                    break;
                case CustomsDocumentSubkind.Bdk:
                    str = "BDK";
                    break;
                case CustomsDocumentSubkind.ZemesUkio:
                    str = "ŽŪP";
                    break;
                case CustomsDocumentSubkind.LaikinasSaugojimas:
                    str = "L.S.";
                    break;
                case CustomsDocumentSubkind.Supaprastinta:
                    str = "SUP";
                    break;
                case CustomsDocumentSubkind.Periodine:
                    str = "Per";
                    break;
                case CustomsDocumentSubkind.Manifest:
                    str = "Manif";
                    break;
                case CustomsDocumentSubkind.Ics2:
                    str = "ICS2";
                    break;
            }
            return str;
        }

        /// <summary>
        /// Scans the name table linearly for the first entry whose value equals source. On no
        /// match, FirstOrDefault yields a default pair whose Key is null, and the whitespace check
        /// turns that into "".
        /// </summary>
        public static string GetCode(this CustomsMessageNumber source) {
            var message = CustomsMessageNumberExtension.NameMessageNumberDictionary.FirstOrDefault(item => item.Value == source).Key;
            if (string.IsNullOrWhiteSpace(message)) {
                return "";
            }
            return message;
        }

        public static CustomsMessageNumber FromCode(string source) {
            CustomsMessageNumber number = CustomsMessageNumber.None;

            // Dictionary.TryGetValue throws on a null key, so source must not be null.
            if (!NameMessageNumberDictionary.TryGetValue(source, out number)) {
                return CustomsMessageNumber.None;
            }
            return number;
        }

        /// <summary>
        /// Error and FunctionalError both produce "E"; unlisted kinds give "".
        /// </summary>
        public static string GetCustomsMessageKindCode(this CustomsMessageKind source) {
            string value = "";

            switch (source) {
                case CustomsMessageKind.Inbox:
                    value = "I";
                    break;
                case CustomsMessageKind.Outbox:
                    value = "O";
                    break;
                case CustomsMessageKind.Error:
                    value = "E";
                    break;
                case CustomsMessageKind.FunctionalError:
                    value = "E";
                    break;
                case CustomsMessageKind.Warning:
                    value = "W";
                    break;
            }

            return value;
        }

        public static string GetNtksCode(this CustomsMessageNumber source) {
            var result = "";
            if (!ntksMessageCodeDictionary.TryGetValue(source, out result)) {
                // Any number missing from the fixed table, including None, gets this fallback
                // code.
                result = "SN";
            }
            return result;
        }

        /// <summary>
        /// Stays null until the property below first runs, then caches the built table for every
        /// later call.
        /// </summary>
        private static Dictionary<string, CustomsMessageNumber> nameMessageNumberDictionary = null;

        public static Dictionary<string, CustomsMessageNumber> NameMessageNumberDictionary {
            get {
                if (nameMessageNumberDictionary == null) {
                    // Enum.GetValues returns a CustomsMessageNumber array at runtime, so the cast
                    // to IEnumerable succeeds. Each key drops the name's leading character, so _15
                    // becomes "15" and _928 becomes "928". ToDictionary throws if two names
                    // collide after that drop.
                    nameMessageNumberDictionary = (Enum.GetValues(typeof(CustomsMessageNumber)) as IEnumerable<CustomsMessageNumber>)
                        .ToDictionary(item => Enum.GetName(item.GetType(), item).SubstringOrEmpty(1));
                }
                return nameMessageNumberDictionary;
            }
        }

        /// <summary>
        /// The order of the branches matters because several patterns overlap. For example,
        /// "CC015C" misses the earlier position tests, reaches the CC rule, and yields "15", which
        /// finds _15.
        /// </summary>
        public static CustomsMessageNumber FromName(string source, CustomsSystemName system = CustomsSystemName.None, CustomsDocumentKind kind = CustomsDocumentKind.None) { 
            var messageName = "";
            // A '9' at index 2 takes three characters, so "CC928A" gives "928".
            if (source.SubstringOrEmpty(2, 1) == "9") {
                messageName = source.SubstringOrEmpty(2, 3);
            } else if (source.SubstringOrEmpty(3, 2) == "PA") {
                messageName = "PA";
            } else if (source.SubstringOrEmpty(3, 1) == "L" || source.SubstringOrEmpty(3, 1) == "P") {
                messageName = source.SubstringOrEmpty(4, 2);
            }  else if (source.SubstringOrEmpty(2, 4) == "STLI") {
                messageName = "TL";
            } else if (source.SubstringOrEmpty(2, 4) == "SUPA") {
                messageName = "SUPA";
            } else if (source.SubstringOrEmpty(2, 3) == "SUP") {
                messageName = "SUP";
            }  else if (source.SubstringOrEmpty(2, 3) == "V01") {
                messageName = "V01";
            }  else if (source.SubstringOrEmpty(2, 3) == "ATD") {
                messageName = "ATD";
            }   else if (source.SubstringOrEmpty(2, 3) == "Ead") {
                messageName = "EAD";
            } else if (source == "Rejection" || source == "NACKCT") {
                messageName = "ERR";
            } else if (source == "Acknowledgement" || source == "ACKCT") {
                messageName = "ACK";
            } else if (source.StartsWith("CC140") || source.StartsWith("CC141") || source.StartsWith("CC170") || source.StartsWith("CC182") || source.StartsWith("CC117")) {
                messageName = source.SubstringOrEmpty(2, 3);
            } else if (source.StartsWith("CC") || source.StartsWith("CD")) {
                messageName = source.SubstringOrEmpty(3, 2);
            } else if (source.StartsWith("ENS")) {
                // ENS names keep their first six characters as the code.
                messageName = source.SubstringOrEmpty(0, 6);
            }  else if (source.StartsWith("IEG3")) {
                messageName = source.SubstringOrEmpty(4, 2);
            }  else if (system == CustomsSystemName.Ics2) {
                // Substring throws on short input, so source needs at least four characters here,
                // and six when index 3 is neither "F" nor "A".
                var part = source.Substring(3, 1);
                if (part.InList("F", "A")) {
                    messageName = part;
                } else {
                    messageName = source.Substring(3, 3);
                }
            }  else if (system == CustomsSystemName.IMdas) {
                // These longer prefixes shift the two-character code one position to the right.
                if (source.StartsWith("IEH") || source.StartsWith("IETS") || source.StartsWith("IEMX")) {
                    messageName = source.SubstringOrEmpty(4, 2);
                } else {
                    messageName = source.SubstringOrEmpty(3, 2);
                }
                // Index 5 or 6 beyond the end of a short name gives an empty string rather than
                // a match. A "B" at index 5 or 6 appends "B" to
                // the extracted code.
                if (source.SubstringOrEmpty(6, 1) == "B" || source.SubstringOrEmpty(5, 1) == "B") {
                    messageName = messageName + "B";
                }
                // The suffix is appended first, so a name ending in "ATB" stays "ATB" and is not
                // expanded to "ATD".
                if (messageName == "AT") {
                    messageName = "ATD";
                }
            } else if (kind == CustomsDocumentKind.Guarantee && !source.StartsWith("CD")) {
                // CD names never reach this branch because the CC/CD rule above catches them
                // first, so a Guarantee name here is looked up unchanged.
                messageName = source;
            } else if (kind == CustomsDocumentKind.Idais && source.EndsWith("SubmissionCT")) {
                messageName = "Submission";
            } else if (kind == CustomsDocumentKind.Idais && source.EndsWith("ProcessingResultCT")) {
                messageName = "Response";
            } else {
                // Fallback that drops the first three characters, then the last two. "IEA15CT"
                // becomes "15CT", then "15".
                messageName = source.SubstringOrEmpty(3);
                messageName = messageName.SubstringOrEmpty(0, messageName.Length - 2);
            }

            CustomsMessageNumber number = CustomsMessageNumber.None;

            // An extracted code with no matching enum name, including an empty one, gives None.
            if (!NameMessageNumberDictionary.TryGetValue(messageName, out number)) {
                return CustomsMessageNumber.None;
            }
            return number;
        }
    }
}
