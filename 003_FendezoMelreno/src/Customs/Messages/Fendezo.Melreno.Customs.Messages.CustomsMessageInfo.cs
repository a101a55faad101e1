/*
 * Describes customs message types by reading their CLR type names: each name is parsed once into a
 * system, document kind, subkind and message number, plus a transport mode and dataset for ICS2 F
 * and A messages, and then linked to a shared properties record. The static Get overloads search a
 * lazily built list that holds one instance per type from CustomsSystem.GetAllMessagesTypes, and
 * ClearCache discards that list so the next lookup rebuilds it. Parsing runs in a fixed order
 * because each step reads the fields set before it. The display texts replace placeholders
 * according to the parsed kind, and KindRegex and NumberRegex cut fragments out of the name on
 * first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fendezo.Soldavik.Core;
using Fendezo.Soldavik.Core.Utilities;
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.ICS2;
using Fendezo.Melreno.Mdas.Messages;

namespace Fendezo.Melreno.Customs.Messages
{
    /// <summary>
    /// Instances come only from the private constructors, so each one holds the fields parsed from
    /// a single message type name.
    /// </summary>
    public class CustomsMessageInfo
    {
        /// <summary>
        /// Both fields stay null until the matching property is first read, and the computed string
        /// is then kept for later reads.
        /// </summary>
        private string? kindRegex;
        private string? numberRegex;
        private CustomsDocumentKind kind;
        private CustomsMessageNumber message;
        private CustomsDocumentSubkind subKind;
        private string name = "";
        private CustomsSystemName system;
        private Type? type;

        /// <summary>
        /// Null until the first GetFromCache call. After that it is shared by all lookups until
        /// ClearCache resets it.
        /// </summary>
        private static List<CustomsMessageInfo>? cache = null;

        private CustomsMessageProperty properties;

        /// <summary>
        /// ParseSystem reads CustomsSystem.Lb20Version, so cached entries keep the system that was
        /// current when the list was built; after clearing, the next lookup parses every type
        /// again.
        /// </summary>
        public static void ClearCache()
        {
            cache = null;
        }

        /// <summary>
        /// Builds the list on first use and returns the first entry that matches, or null. When
        /// several entries match, the order from GetAllMessagesTypes decides which one is returned.
        /// </summary>
        private static CustomsMessageInfo? GetFromCache(Func<CustomsMessageInfo, bool> comparator)
        {
            if (cache == null)
            {
                cache = CustomsSystem.GetAllMessagesTypes().Select((item) => new CustomsMessageInfo(item)).ToList();
            }
            return cache.FirstOrDefault((item) => comparator(item));
        }

        /// <summary>
        /// Starts with the first cached entry that matches kind, subkind and number, then narrows
        /// it by ICS2 transport mode and dataset or by system. With no match at all the result is
        /// null, unless a preferred system search below finds one.
        /// </summary>
        public static CustomsMessageInfo? Get(
            CustomsDocumentKind kind,
            CustomsDocumentSubkind subkind,
            CustomsMessageNumber number,
            CustomsSystemName prefferedSystem = CustomsSystemName.None,
            Ics2TransportMode transportMode = Ics2TransportMode.Road,
            Ics2Dataset dataset = Ics2Dataset.None)
        {
            CustomsMessageInfo? result = GetFromCache((item) => item.Kind == kind && item.SubKind == subkind && item.Message == number);

            // For ICS2 F and A messages the triple alone is ambiguous, because one number is
            // shared by several types that differ in transport mode and dataset.
            if (result?.System == CustomsSystemName.Ics2)
            {
                if (result?.Message.InList(CustomsMessageNumber._F, CustomsMessageNumber._A) == true)
                {
                    // Road and Rail entries are matched on mode alone because ParseDataset leaves
                    // their dataset as None.
                    if (transportMode.InList(Ics2TransportMode.Road, Ics2TransportMode.Rail))
                    {
                        result = GetFromCache((item) =>
                                                   item.Kind == kind &&
                                                   item.SubKind == subkind &&
                                                   item.Message == number &&
                                                   item.TransportMode == transportMode);
                    } else
                    {
                        // Other modes also need a dataset, and Complete is the default. For
                        // example, Import, Ics2, _F, Air with dataset None looks for an entry with
                        // mode Air and dataset Complete.
                        if (dataset == Ics2Dataset.None)
                        {
                            dataset = Ics2Dataset.Complete;
                        }

                        result = GetFromCache((item) =>
                                                   item.Kind == kind &&
                                                   item.SubKind == subkind &&
                                                   item.Message == number &&
                                                   item.TransportMode == transportMode &&
                                                   item.Dataset == dataset
                                                   );
                    }

                    // Returns at once, so prefferedSystem is ignored here, and the result is null
                    // when no entry has the requested mode or dataset.
                    return result;
                }
            }

            // Without a preference, an Mdas entry with the same triple is chosen over an IMdas
            // one. The ?? keeps the IMdas entry when no Mdas entry exists.
            if (prefferedSystem == CustomsSystemName.None && result?.System == CustomsSystemName.IMdas)
            {
                result = GetFromCache((item) => item.Kind == kind &&
                                           item.SubKind == subkind &&
                                           item.Message == number &&
                                           item.System == CustomsSystemName.Mdas) ?? result;
            }
            else if (prefferedSystem != CustomsSystemName.None && prefferedSystem != result?.System)
            {
                result = GetFromCache((item) => item.Kind == kind &&
                                               item.SubKind == subkind &&
                                               item.Message == number &&
                                              item.System == prefferedSystem) ?? result;
            }

            return result;
        }

        /// <summary>
        /// A null type gives null. A type that is not in the cache is parsed into a new instance
        /// that is not added to the cache, so each such call parses again and returns a separate
        /// object.
        /// </summary>
        public static CustomsMessageInfo? Get(Type? type)
        {
            if (type == null)
                return null;

            CustomsMessageInfo? result = GetFromCache((item) => item.Type == type);

            if (result == null)
            {
                result = new CustomsMessageInfo(type);
            }

            return result;
        }

        /// <summary>
        /// Resolves the name through CustomsSystem.GetMessageTypeByName, so the result is null when
        /// that returns null.
        /// </summary>
        public static CustomsMessageInfo? Get(string name)
        {
            return Get(CustomsSystem.GetMessageTypeByName(name));
        }

        /// <summary>
        /// Parse fills every other field from the type name, so the type has to be set before it
        /// runs.
        /// </summary>
        private CustomsMessageInfo(Type type)
        {
            this.type = type;
            Parse();
        }

        private CustomsMessageInfo(string name) : this(CustomsSystem.GetMessageTypeByName(name))
        {
        }

        /// <summary>
        /// Reads characters that follow the two-character prefix of the type name. By default that
        /// is the single character at index 2.
        /// </summary>
        public string KindRegex
        {
            get
            {
                if (kindRegex == null)
                {
                    kindRegex = type!.Name.SubstringOrEmpty(2, 1);

                    // Temporary storage, H6 and H7 messages use two characters, so an IMdas name
                    // whose characters at index 2 and 3 are "H7" gives "H7".
                    if (SubKind.InList(CustomsDocumentSubkind.LaikinasSaugojimas) ||
                        Kind.InList(CustomsDocumentKind.LaikinasSaugojimas, CustomsDocumentKind.H6, CustomsDocumentKind.H7))
                    {
                        kindRegex = type!.Name.SubstringOrEmpty(2, 2);
                    }
                    else if (SubKind == CustomsDocumentSubkind.Ics2)
                    {
                        kindRegex = type!.Name.SubstringOrEmpty(2, 1);
                    }
                    else if (Kind.InList(CustomsDocumentKind.Functional))
                    {
                        // Functional messages use the prefix itself, meaning the first two
                        // characters of the name.
                        kindRegex = type!.Name.Substring(0, 2);
                    }
                    else if (SubKind == CustomsDocumentSubkind.Manifest && type!.Name.SubstringOrEmpty(2, 1) == "M")
                    {
                        kindRegex = type!.Name.SubstringOrEmpty(2, 2);
                    }
                }

                return kindRegex;
            }
        }

        /// <summary>
        /// Functional messages always give "K". Other messages take the part of the name that
        /// follows the two-character prefix and KindRegex, then cut a trailing part whose length
        /// depends on the kind.
        /// </summary>
        public string NumberRegex
        {
            get
            {
                if (numberRegex == null)
                {
                    if (Kind.InList(CustomsDocumentKind.Functional))
                    {
                        numberRegex = "K";
                    }
                    else
                    {
                        // The start offset depends on KindRegex, so reading this property computes
                        // KindRegex first if it has not been read yet.
                        numberRegex = type!.Name.SubstringOrEmpty(2 + KindRegex.Length, 0);

                        if (this.Kind == CustomsDocumentKind.Transit)
                        {
                            // Transit keeps all but the last five characters, the Ics2 subkind all
                            // but four, and every other kind all but two.
                            numberRegex = numberRegex.SubstringOrEmpty(0, numberRegex.Length - 5);
                        }
                        else if (SubKind == CustomsDocumentSubkind.Ics2)
                        {
                            numberRegex = numberRegex.SubstringOrEmpty(0, numberRegex.Length - 4);
                        }
                        else
                        {
                            numberRegex = numberRegex.SubstringOrEmpty(0, numberRegex.Length - 2);
                        }
                    }
                }

                return numberRegex;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        public CustomsDocumentKind Kind
        {
            get
            {
                return kind;
            }
        }

        public CustomsMessageNumber Message
        {
            get
            {
                return message;
            }
        }

        public CustomsMessageKind MessageKind
        {
            get
            {
                return properties.Kind;
            }
        }

        public CustomsDocumentSubkind SubKind
        {
            get
            {
                return subKind;
            }
        }

        public CustomsSystemName System
        {
            get
            {
                return system;
            }
        }

        public Ics2TransportMode TransportMode
        {
            get;
            private set;
        }

        public Ics2Dataset Dataset
        {
            get;
            private set;
        }

        /// <summary>
        /// _Q02 and _SUP count in any system, while _60 counts only for IMdas or Ntks5 messages.
        /// </summary>
        public bool IsSup
        {
            get
            {
                return Message.InList(CustomsMessageNumber._Q02, CustomsMessageNumber._SUP) ||
                    (Message == CustomsMessageNumber._60 && this.System.InList(CustomsSystemName.IMdas, CustomsSystemName.Ntks5));
            }
        }

        /// <summary>
        /// _SUPA and _R02 count in any system, while _RD and _46 count only for IMdas or Ntks5
        /// messages.
        /// </summary>
        public bool IsSupa
        {
            get
            {
                return Message.InList(CustomsMessageNumber._SUPA, CustomsMessageNumber._R02) ||
                    (Message.InList(CustomsMessageNumber._RD, CustomsMessageNumber._46) && this.System.InList(CustomsSystemName.IMdas, CustomsSystemName.Ntks5));
            }
        }

        public Type Type
        {
            get
            {
                return type;
            }
        }

        public CustomsMessageProperty Properties
        {
            get
            {
                return properties;
            }
        }

        public bool IsStatus
        {
            get
            {
                return properties.IsStatus;
            }
        }

        /// <summary>
        /// Returns the properties text with its placeholders filled for this message kind.
        /// </summary>
        public string Text
        {
            get
            {
                return ParseText(properties.Text);
            }
        }

        /// <summary>
        /// Uses IMDAStext when it is not empty and falls back to Text otherwise. Both go through
        /// the same placeholder substitution.
        /// </summary>
        public string Title
        {
            get
            {
                return ParseText(properties.IMDAStext.IsNullOrEmpty() ? properties.Text : properties.IMDAStext);
            }
        }

        public string RejectText
        {
            get
            {
                return ParseText(properties.RejectText);
            }
        }

        /// <summary>
        /// Called again on every text read. Because Get usually returns the shared cached instance,
        /// a getter set here also applies to every later caller that receives that instance.
        /// </summary>
        public Func<string>? AdditionalTextGetter { get; set; }

        /// <summary>
        /// True for a simple export, any transit, any temporary storage kind or any periodic
        /// subkind, and false for everything else.
        /// </summary>
        public bool HasDeclarationFinalizeMessage
        {
            get
            {
                if (Kind == CustomsDocumentKind.Export && SubKind == CustomsDocumentSubkind.Paprasta)
                    return true;
                
                if (Kind == CustomsDocumentKind.Transit)
                    return true;

                if (Kind == CustomsDocumentKind.LaikinasSaugojimas)
                    return true;

                if (SubKind == CustomsDocumentSubkind.Periodine)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// A null text is treated as empty, so the result is never null even though the signature
        /// allows it.
        /// </summary>
        private string? ParseText(string? text)
        {
            text ??= "";

            // Kinds without a case below leave IveztiIsvezti empty and AtvykimasManifest as
            // "Atvykimas".
            string replace = "";
            string lt = "Atvykimas";
            switch (Kind)
            {
                case CustomsDocumentKind.Import:
                    replace = "įvežti";
                    // Only the Ics2 subkind of Import changes the manifest wording.
                    if (this.SubKind == CustomsDocumentSubkind.Ics2)
                    {
                        lt = "Prekių pateikimas";
                    }
                    break;
                case CustomsDocumentKind.Export:
                    replace = "išvežti";
                    lt = "Eksporto manifestas";
                    break;
                case CustomsDocumentKind.Transit: replace = "tranzitui"; break;
                case CustomsDocumentKind.LaikinasSaugojimas: replace = "laikinai saugoti"; break;
                case CustomsDocumentKind.H6: replace = "įvežti"; break;
                case CustomsDocumentKind.H7: replace = "įvežti"; break;
            }

            // The getter runs even when the text has no AdditionalText placeholder.
            string addText = "";
            if (AdditionalTextGetter != null)
            {
                addText = AdditionalTextGetter();
            }

            // For a Transit message, the text "X {{IveztiIsvezti}} {{AtvykimasManifest}}" becomes
            // "X tranzitui Atvykimas".
            text = text!.Replace("{{IveztiIsvezti}}", replace);
            text = text!.Replace("{{AtvykimasManifest}}", lt);
            text = text!.Replace("{{AdditionalText}}", addText);

            return text;
        }

        /// <summary>
        /// The order matters. Kind is parsed from the system, subkind from the system and kind, and
        /// the message number from the name, system and kind. The transport mode needs the system
        /// and number, and the dataset also needs the transport mode.
        /// </summary>
        private void Parse()
        {
            name = type!.Name;

            system = ParseSystem();
            kind = ParseDocumentKind();
            subKind = ParseDocumentSubKind();
            message = CustomsMessageNumberExtension.FromName(name, system, kind);
            TransportMode = ParseTransportMode();
            Dataset = ParseDataset();

            // Properties are looked up by message number only, so types that share a number also
            // share their properties.
            properties = CustomsMessagePropertiesCache.Get(message);
        }

        /// <summary>
        /// Only ICS2 F and A messages outside Road and Rail have a dataset, and all others return
        /// None.
        /// </summary>
        private Ics2Dataset ParseDataset()
        {
            Ics2Dataset result = Ics2Dataset.None;

            if (!this.System.InList(CustomsSystemName.Ics2) || !Message.InList(CustomsMessageNumber._F, CustomsMessageNumber._A))
            {
                return result;
            }

            if (TransportMode.InList(Ics2TransportMode.Road, Ics2TransportMode.Rail))
            {
                return result;
            }

            // The character at index 5 picks the dataset: "0" gives Complete, "1" to "9" give
            // Partial1 to Partial9, and any other character leaves None. For example, a name with
            // "21" at index 4 gives Air and Partial1.
            string? an5 = name.Substring(5, 1);

            if (an5 == "0")
            {
                result = Ics2Dataset.Complete;
            }
            else if (an5 == "1")
            {
                result = Ics2Dataset.Partial1;
            }
            else if (an5 == "2")
            {
                result = Ics2Dataset.Partial2;
            }
            else if (an5 == "3")
            {
                result = Ics2Dataset.Partial3;
            }
            else if (an5 == "4")
            {
                result = Ics2Dataset.Partial4;
            }
            else if (an5 == "5")
            {
                result = Ics2Dataset.Partial5;
            }
            else if (an5 == "6")
            {
                result = Ics2Dataset.Partial6;
            }
            else if (an5 == "7")
            {
                result = Ics2Dataset.Partial7;
            }
            else if (an5 == "8")
            {
                result = Ics2Dataset.Partial8;
            }
            else if (an5 == "9")
            {
                result = Ics2Dataset.Partial9;
            }



            return result;
        }

        /// <summary>
        /// Only ICS2 F and A messages get a mode, and all others return None.
        /// </summary>
        private Ics2TransportMode ParseTransportMode()
        {
            Ics2TransportMode result = Ics2TransportMode.None;

            if (!this.System.InList(CustomsSystemName.Ics2) || !Message.InList(CustomsMessageNumber._F, CustomsMessageNumber._A))
            {
                return result;
            }

            // The two characters at index 4 decide the mode. "50" and "51" are checked first for
            // Road and Rail. After that the first digit alone decides, where 1 is Water, 2 is Air,
            // 3 is Express and 4 is Postal. Any other pair, such as "52", stays None.
            string? an4 = name.Substring(4, 2);

            if (an4 == "50")
            {
                result = Ics2TransportMode.Road;
            }
            else if (an4 == "51")
            {
                result = Ics2TransportMode.Rail;
            } 
            else if (an4.StartsWith("1"))
            {
                result = Ics2TransportMode.Water;
            }
            else if (an4.StartsWith("2"))
            {
                result = Ics2TransportMode.Air;
            }
            else if (an4.StartsWith("3"))
            {
                result = Ics2TransportMode.Express;
            }
            else if (an4.StartsWith("4"))
            {
                result = Ics2TransportMode.Postal;
            }


            return result;
        }

        /// <summary>
        /// Tests prefixes and suffixes in a fixed order, and the first rule that matches wins.
        /// Names that match no rule stay Mdas.
        /// </summary>
        private CustomsSystemName ParseSystem()
        {
            CustomsSystemName result = CustomsSystemName.Mdas;

            // This check comes before the general CC rule. A name starting with CC and ending in
            // CType or DType is Ntks5, and any other CC name becomes Ntks below.
            if (name.StartsWith("CC"))
            {
                if (name.EndsWith("CType") || name.EndsWith("DType"))
                {
                    result = CustomsSystemName.Ntks5;
                    return result;
                }
            }

            // INTRASTAT reports end in CT, so this rule must come before the general CT suffix
            // rule, which would otherwise make them IMdas.
            if (name.StartsWith("INTRASTATReport") && name.EndsWith("CT"))
            {
                result = CustomsSystemName.Idais;
            }
            else if (name.StartsWith("CC"))
            {
                result = CustomsSystemName.Ntks;
            }
            else if (name.StartsWith("IELB") && CustomsSystem.Lb20Version == CustomsSystemVersion.v2024)
            {
                result = CustomsSystemName.Ntks5;

            } else if (name.StartsWith("IELB") && CustomsSystem.Lb20Version == CustomsSystemVersion.v2019)
            {
                result = CustomsSystemName.Ntks;

            }
            else if (name.StartsWith("CD") || 
                     name.ToUpper().Contains("GUARANTEE") ||
                     name.ToUpper().Contains("ACCESSCODES") ||
                     name.ToUpper().Contains("DEPOSITREFUND")
                    )
            {
                result = CustomsSystemName.Gvs;
            }
            else if ((name.StartsWith("IEG") && !name.EndsWith("LT")) ||
                     name.StartsWith("ENS")
                    )
            {
                result = CustomsSystemName.Ppmks;

            }
            else if (name.StartsWith("IEH") || name.EndsWith("CT"))
            {
                result = CustomsSystemName.IMdas;
            } 
            else if (name.StartsWith("IE3") && name.EndsWith("Type"))
            {
                result = CustomsSystemName.Ics2;
            }
            else if (name.InList("ACKCT", "NACKCT"))
            {
                result = CustomsSystemName.IMdas;
            }

            return result;
        }

        /// <summary>
        /// Transit is the default, so systems with no branch here, such as Ntks and Ntks5, give
        /// Transit.
        /// </summary>
        private CustomsDocumentKind ParseDocumentKind()
        {
            CustomsDocumentKind result = CustomsDocumentKind.Transit;

            if (system == CustomsSystemName.Ppmks)
            {
                result = CustomsDocumentKind.Import;
                if (name.InList("ACKCT", "NACKCT"))
                {
                    result = CustomsDocumentKind.Functional;
                }
            } 
            else if (system == CustomsSystemName.Idais)
            {
                result = CustomsDocumentKind.Idais;
            }
            else if (system == CustomsSystemName.Ics2)
            {
                result = CustomsDocumentKind.Import;
            }
            else if (system == CustomsSystemName.Gvs)
            {
                result = CustomsDocumentKind.Guarantee;

                // Guarantee-system names with "906" at index 2 to 4 are functional messages and
                // not guarantees.
                if (name.SubstringOrEmpty(2, 3) == "906")
                {
                    result = CustomsDocumentKind.Functional;
                }
            }
            else if (system == CustomsSystemName.Mdas)
            {
                // For Mdas, the three characters at index 2 are checked against functional codes
                // first, together with the exact names Acknowledgement and Rejection. Only after
                // that does the single character at index 2 choose the kind.
                var type = name.SubstringOrEmpty(2, 1);

                if (new String[] {"SUP", "906", "ATD", "Ead"}.Contains(name.SubstringOrEmpty(2, 3)) ||
                    name == "Acknowledgement" ||
                    name == "Rejection")
                {
                    result = CustomsDocumentKind.Functional;
                }
                else if (new string[] { "I", "3", "L", "G" }.Contains(type))
                {
                    result = CustomsDocumentKind.Import;
                }
                else if (new string[] { "E", "5", "6", "A", "M" }.Contains(type))
                {
                    result = CustomsDocumentKind.Export;
                }
                else if (new string[] { "S" }.Contains(type))
                {
                    result = CustomsDocumentKind.LaikinasSaugojimas;
                }
                else if (type == "V")
                {
                    result = CustomsDocumentKind.Functional;
                }
            }
            else if (system == CustomsSystemName.IMdas)
            {
                // H7 is the default for IMdas, so a name that matches none of the tokens below
                // stays H7.
                result = CustomsDocumentKind.H7;

                var typeToken = name.SubstringOrEmpty(2, 2);
                var type = name.SubstringOrEmpty(2, 1);

                // The two-character tokens are tested before the single character, so an "H6" or
                // "H7" name never reaches the import and export lists.
                if (typeToken == "H6")
                {
                    result = CustomsDocumentKind.H6;
                }
                else if (typeToken == "H7")
                {
                    result = CustomsDocumentKind.H7;
                }
                else if (type.InList("I", "3", "4", "L", "G"))
                {
                    result = CustomsDocumentKind.Import;
                }
                else if (type.InList("5", "6", "M"))
                {
                    result = CustomsDocumentKind.Export;
                }
                else if (type.InList("T"))
                {
                    result = CustomsDocumentKind.LaikinasSaugojimas;
                }
                else if (name.InList("ACKCT", "NACKCT"))
                {
                    result = CustomsDocumentKind.Functional;
                }
            }

            return result;
        }

        /// <summary>
        /// Paprasta is the default. Ppmks and ICS2 messages are always the Ics2 subkind, whatever
        /// their kind.
        /// </summary>
        private CustomsDocumentSubkind ParseDocumentSubKind()
        {
            var result = CustomsDocumentSubkind.Paprasta;

            if (system == CustomsSystemName.Ppmks || system == CustomsSystemName.Ics2)
            {
                result = CustomsDocumentSubkind.Ics2;
            }
            else if (kind == CustomsDocumentKind.Idais)
            {
                result = CustomsDocumentSubkind.Paprasta;
            }
            else if (kind == CustomsDocumentKind.LaikinasSaugojimas)
            {
                result = CustomsDocumentSubkind.LaikinasSaugojimas;
            }
            else if (kind== CustomsDocumentKind.Functional)
            {
                result = CustomsDocumentSubkind.Paprasta;
            }
            else if (system == CustomsSystemName.Mdas)
            {
                // For Mdas the character at index 3 is checked before the one at index 2, so a
                // name with "L" at index 3 is Supaprastinta whatever letter comes before it.
                var sub = name.SubstringOrEmpty(3, 1);
                var identifier = name.SubstringOrEmpty(2, 1);

                if (sub == "L")
                {
                    result = CustomsDocumentSubkind.Supaprastinta;
                }
                else if (name.SubstringOrEmpty(3, 2) =="PA")
                {
                    result = CustomsDocumentSubkind.Paprasta;
                }
                else if (sub == "P")
                {
                    result = CustomsDocumentSubkind.Periodine;
                }
                else if (new string[] { "3", "6" }.Any((item) => item == identifier))
                {
                    result = CustomsDocumentSubkind.Bdk;
                }
                else if (identifier == "M" ||
                        name.SubstringOrEmpty(2, 2) == "54")
                {
                    result = CustomsDocumentSubkind.Manifest;
                }
                else if (identifier == "S")
                {
                    result = CustomsDocumentSubkind.Supaprastinta;
                }
                else if (identifier == "A")
                {
                    result = CustomsDocumentSubkind.ZemesUkio;
                }
                else if (identifier == "G")
                {
                    result = CustomsDocumentSubkind.Ics2;
                }
            } else if (system == CustomsSystemName.IMdas)
            {
                var sub = name.SubstringOrEmpty(3, 1);
                var identifier = name.SubstringOrEmpty(2, 1);

                // A VCT suffix decides first and overrides every character-based rule below.
                if (name.EndsWith("VCT"))
                {
                    result = CustomsDocumentSubkind.Apibendrinta;
                }
                else if (sub == "L")
                {
                    result = CustomsDocumentSubkind.Supaprastinta;
                }
                else if(kind == CustomsDocumentKind.Import && name.SubstringOrEmpty(3, 2) =="33")
                {
                    result = CustomsDocumentSubkind.Supaprastinta;
                }
                else if (name.SubstringOrEmpty(3, 2) == "PA")
                {
                    result = CustomsDocumentSubkind.Paprasta;
                }
                else if (sub == "P")
                {
                    result = CustomsDocumentSubkind.Periodine;
                }
                else if (identifier.InList("3", "6"))
                {
                    result = CustomsDocumentSubkind.Bdk;
                }
                else if(identifier =="M")
                {
                    result = CustomsDocumentSubkind.Manifest;
                }
                else if (identifier == "G")
                {
                    result = CustomsDocumentSubkind.Ics2;
                }
            }

            return result;
        }
    }
}
