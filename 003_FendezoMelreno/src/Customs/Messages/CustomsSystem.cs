/*
 * Converts customs XML messages to and from message objects and maps between customs system names,
 * their string codes and document numbers. On input, FromStreamReader reads the whole text and
 * looks up the message type from the root element name. It then rewrites the text with a fixed
 * chain of namespace, message-type, version and character fixes before handing it to
 * XmlSerializer. ToXmlString runs a similar chain in reverse after serializing. Type lookup shares
 * three static caches built by reflection over the executing assembly, and ClearCache resets them.
 * The static Lb20VersionGetter decides which of two same-named LB message classes goes into those
 * caches.
 */
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.Emv;
using Fendezo.Melreno.Gvs;
using Fendezo.Melreno.Imdas;
using Fendezo.Melreno.Ncts.Messages;
using Fendezo.Melreno.Ntks5;
using Fendezo.Soldavik.Core.Utilities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Customs.Messages {

    /// <summary>
    /// Stateless helpers plus static type caches; every member is static, so the caches and
    /// Lb20VersionGetter are process-wide.
    /// </summary>
    public class CustomsSystem {
        /// <summary>
        /// Any value not listed here, including Mdas and None, falls through to "MDAS".
        /// </summary>
        public static string SystemNameToString(CustomsSystemName name) {
            if (name == CustomsSystemName.Ppmks)
                return "PPMKS";
            if (name == CustomsSystemName.Ntks)
                return "NTKS";
            if (name == CustomsSystemName.Ntks5)
                return "NTKS5";
            if (name == CustomsSystemName.Gvs)
                return "GVS";
            if (name == CustomsSystemName.IMdas)
                return "IMDAS";
            if (name == CustomsSystemName.Ics2)
                return "ICS2";
            return "MDAS";
        }
        /// <summary>
        /// The input is trimmed and upper-cased before comparison, so " ntks5 " maps to Ntks5; any
        /// unrecognised text maps to Mdas rather than None.
        /// </summary>
        public static CustomsSystemName SystemNameFromString(string nameParameter) {
            var name = nameParameter.Trim().ToUpper();
            if (name == "PPMKS")
                return CustomsSystemName.Ppmks;
            if (name == "NTKS")
                return CustomsSystemName.Ntks;
            if (name == "NTKS5")
                return CustomsSystemName.Ntks5;
            if (name == "GVS")
                return CustomsSystemName.Gvs;
            if (name == "IMDAS")
                return CustomsSystemName.IMdas;
            if (name == "ICS2")
                return CustomsSystemName.Ics2;
            return CustomsSystemName.Mdas;
        }
        /// <summary>
        /// Only Mdas and Gvs get their own envelope types; IMdas and every other system, including
        /// Ntks and Ntks5, get an EmvMessageEnvelope.
        /// </summary>
        public static ICustomsMessageEnvelope GetMessageEnvelope(CustomsSystemName name) {
            ICustomsMessageEnvelope message;
            if (name == CustomsSystemName.Mdas)
                message = new MDAS.MDASMessage();
            else if (name == CustomsSystemName.IMdas)
                message = new EmvMessageEnvelope();
            else if (name == CustomsSystemName.Gvs)
                message = new GvsMessageEnvelope();
            else
                message = new EmvMessageEnvelope();
            // A system name the envelope already set in its constructor is kept; only an envelope
            // still at None takes the requested name.
            if (message.SystemName == CustomsSystemName.None)
                message.SystemName = name;
            return message;
        }
        /// <summary>
        /// Classifies a document number by position: blank gives None, and the checks run in order,
        /// so the "0U" test applies even to numbers whose length is not 18.
        /// </summary>
        public static CustomsSystemName SystemNameFromMrn(string mrnNumber) {
            if (string.IsNullOrWhiteSpace(mrnNumber))
                return CustomsSystemName.None;
            mrnNumber = mrnNumber.Trim();
            if (mrnNumber.SubstringOrEmpty(15, 2) == "0U")
                return CustomsSystemName.Mdas;
            // Any trimmed number whose length is not 18 is treated as Mdas, so only 18-character
            // numbers can reach the Ntks result.
            if (mrnNumber.Length != 18)
                return CustomsSystemName.Mdas;                
            // For an 18-character number, "IM", "EK" or "LS" in the two characters starting at
            // index 10 marks it as Mdas; anything else there yields Ntks.
            if (mrnNumber.SubstringOrEmpty(10, 2).InList("IM", "EK", "LS"))
                return CustomsSystemName.Mdas;
            return CustomsSystemName.Ntks;
        }
        /// <summary>
        /// The file is opened with a StreamReader, which detects a byte order mark. The result is
        /// null when the root element matches no known message type.
        /// </summary>
        public static ICustomsMessage GetMessageFromXmlFile(string fileName) {
            ICustomsMessage rez = null;
            using (var xmlStreamReader = new System.IO.StreamReader(fileName)) {
                rez = CustomsSystem.FromStreamReader(xmlStreamReader);
            }
            return rez;
        }

        // получает mrn без последнего экземпляра
        static public string MrnFromLsMrn(string source) {
            // The pattern only removes a slash and a single digit at the very end, optionally
            // followed by whitespace: "X/3 " becomes "X", while "X/12" is left unchanged.
            return new Regex(@"\/[0-9]\s*$").Replace(source ?? "", "");
        }

        // переводит переданный mrn в mrn-ls
        static public string MrnToLsMrn(string source) {
            var rez = MrnFromLsMrn(source ?? "");
            // The suffix is appended after stripping any existing one, so applying this twice
            // still yields a single "/1"; numbers with IM, EK or LS at index 10 get no suffix.
            if (!rez.SubstringOrEmpty(10, 2).InList(new [] { "IM", "EK", "LS" }))
                rez += "/1";
            return rez;
        }

        public static ICustomsMessage FromStreamReader(System.IO.StreamReader reader) {
            // читаем xml текст из документа целиком
            var xmlText = reader.ReadToEnd();
            // пытаемся определить, что это за документ можно
            KeyValuePair<string, string> rootTagInfo = default(KeyValuePair<string, string>);
            Type messageType = null;
            using (var textReader = new StringReader(xmlText)) {
                // The root element is parsed from a separate reader over the same text, so only
                // the first element is read and the full text stays available for the string
                // fixes.
                rootTagInfo = ReadRootElementFromXml(textReader);
                messageType = GetMessageTypeByName(rootTagInfo.Key);                
            }
            // An unrecognised root name ends processing here with null, before any rewriting or
            // deserialization.
            if (messageType == null)
                return null;
            // определяем версию сообщения            
            CustomsSystemVersion version = ReadMessageVersion(xmlText, messageType);
            // проверяем пространства имен, и заменяем в соответствии с оригинальными типами
            xmlText = ChangeNamespaceByOriginalType(xmlText, rootTagInfo.Value, messageType);
            // исправляем пространства имен, чтобы не заменились от родителя
            xmlText = FixNtks5Namespaces(xmlText, rootTagInfo.Value, messageType);
            // в NCTS, ECS есть  {...} элемент который всегда говорит имя сообщение отличающейся версий, это надо игнорировать в зависимости от версии
            xmlText = FixNctsMessageTypeField(xmlText, rootTagInfo.Key, messageType);
            // фиксим для IMDAS насколько можно
            xmlText = FixIMdasMessage(xmlText, messageType);
            // фиксим разницу между сообщениями при разных версиях в зависимости от версии сообщения
            xmlText = FixMessageByVersion(xmlText, messageType);
            // фиксим плохие символы
            xmlText = FixBadSymbols(xmlText);
            // читаем xml текст документа и пытаемся найти тип возможных объектов в системе и передать его сериализатору
            var xmler = new XmlSerializer(messageType);
            using (var stringReader = new System.IO.StringReader(xmlText)) {
                using (var xmlTextReader = new XmlTextReader(stringReader)) {
                    // With no resolver, external entities and DTD references are not fetched while
                    // deserializing.
                    xmlTextReader.XmlResolver = null;
                    // десериализуем его в реальный класс
                    var rez = xmler.Deserialize(xmlTextReader) as ICustomsMessage;
                    // The version detected from the raw text is stamped on the object, so
                    // ToXmlString can later write it back in the same layout.
                    rez.SystemVersion = version;
                    return rez;
                }
            }
        }

        /// <summary>
        /// Only for Ntks5 messages. It gives listed child elements an empty default namespace so
        /// they do not inherit the namespace declared on the root.
        /// </summary>
        private static string FixNtks5Namespaces(string xmlText, string value, Type messageType) {
            // Local function that rewrites the outer xmlText variable in place. It matches only
            // opening tags with nothing but whitespace before ">", so a tag that already carries
            // attributes is left unchanged.
            void changeElement(string elementName) {
                string matchString = $@"<{elementName}\s*>";
                string newText = $@"<{elementName} xmlns="""">";
                xmlText = Regex.Replace(xmlText, matchString, newText);
            }
            // Types outside the Ntks5MessageBase hierarchy pass through untouched.
            if (!messageType.IsSubclassOf(typeof(Ntks5MessageBase)))
                return xmlText;            
            changeElement("TransitOperation");
            changeElement("CustomsOfficeOfDeparture");
            changeElement("HolderOfTheTransitProcedure");
            changeElement("Header");
            changeElement("XMLError");
            changeElement("FunctionalError");
            changeElement("CustomsOfficeOfIncidentRegistration");
            changeElement("Consignment");
            changeElement("Representative");
            changeElement("CustomsOfficeOfDestinationActual");
            changeElement("CustomsOfficeOfEnquiryAtDeparture");
            changeElement("Enquiry");
            changeElement("TypeOfControls");
            changeElement("RequestedDocument");
            changeElement("TraderAtDestination");
            changeElement("GuaranteeReference");
            changeElement("Guarantor");
            changeElement("UnloadingRemark");
            changeElement("CTLControl");
            changeElement("RecoveryNotification");
            changeElement("CustomsOfficeOfDestinationDeclared");
            changeElement("CustomsOfficeOfRecoveryAtDeparture");
            changeElement("ControlResult");
            changeElement("Authorisation");
            changeElement("CustomsOfficeOfTransitDeclared");
            changeElement("Guarantee");
            changeElement("Attachment");
            changeElement("Invalidation");
            return xmlText;
        }

        /// <summary>
        /// Only for IMDAS message types. The exact text "&lt;Declaration&gt;" gains xmlns="", so a
        /// Declaration tag with attributes or spacing is not changed.
        /// </summary>
        private static string FixIMdasMessage(string xmlText, Type messageType) {
            if (!messageType.IsSubclassOf(typeof(IMdasMessageBase)))
                return xmlText;            
            xmlText = xmlText.Replace("<Declaration>", "<Declaration xmlns=\"\">");
            return xmlText;
        }

        /// <summary>
        /// ServicePointManager is process-wide, so this changes the allowed protocols for every
        /// later connection made through it, not just customs services.
        /// </summary>
        public static void ConfigureSecurityProtocols() {
            // переключаем протоколы по умолчанию а то иногда не работает доступ к сервисам!
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// Also public and reused by CheckForBadSymbols on outgoing XML.
        /// </summary>
        public static string FixBadSymbols(string xmlText) {
            // убираем допустимые + недопустимые символы (http://www.w3.org/TR/2000/REC-xml-20001006#charsets)
            string badCharsPattern = @"[\x00-\x08\x0B\x0C\x0E-\x1F]";
            // Removes raw characters below 0x20 except tab (0x09), line feed (0x0A) and carriage
            // return (0x0D), which XML 1.0 allows.
            xmlText = Regex.Replace(xmlText, badCharsPattern, string.Empty, RegexOptions.Multiline | RegexOptions.Compiled);

            // давай бороться с пипецом и убирать ненужные мне е убирающиеся символы 0 1 B C E и F, 4 модета приема и передачи, + везде f в принципе, забыл какие был fe и 0д и другие,
            // ну хрен с ним, в принципе фиксится любая сука отловится уже тружно, все элементы могут содержать такие символы, так то их быть и не должно
            string fixString = @"&#x0{0,3}([0*[0-8|B|C|E|F]|1[0-F]);";
            // Removes character references to control codes, such as "&#x1F;", that would
            // otherwise become forbidden characters when parsed.
            xmlText = Regex.Replace(xmlText, fixString, string.Empty, RegexOptions.Multiline | RegexOptions.Compiled);
            return xmlText;
        }

        // тут прибываются проблемы с тем что лб может приходить
        // 1. как 2011 при внутреннем перемещении и NTKS5 при импорте
        // 2. как 2019 при внутреннем перемещении и NTKS5 при импорте
        public static Func<CustomsSystemVersion> Lb20VersionGetter {
            get;
            set;
        }

        /// <summary>
        /// Falls back to v2011 when no getter is set. It is read by ChooseMessageVersion, which
        /// runs only while the type cache is built, so a changed getter takes effect only after
        /// ClearCache.
        /// </summary>
        public static CustomsSystemVersion Lb20Version {
            get { return Lb20VersionGetter != null ? Lb20VersionGetter() : CustomsSystemVersion.v2011; }
        }

        /// <summary>
        /// Only NCTS messages are inspected; everything else is reported as v2019. An NCTS message
        /// containing a TRACONCO1LNG element is taken as v2011.
        /// </summary>
        private static CustomsSystemVersion ReadMessageVersion(string xmlText, Type messageType) {
            if (!messageType.IsSubclassOf(typeof(NctsMessageBase)))
                return CustomsSystemVersion.v2019;
            // Without RegexOptions.Singleline the "." does not match line breaks, so the whole
            // element, opening to closing tag, must lie on one line to be detected.
            var matchDataExpression = $@"<{"TRACONCO1LNG"}\s*?.*?>.*?<\/\s*?{"TRACONCO1LNG"}\s*?>";
            var match = Regex.Match(xmlText, matchDataExpression);
            if (match.Success)
                return CustomsSystemVersion.v2011;
            return CustomsSystemVersion.v2019;
        }

        /// <summary>
        /// Callers that omit the version get v2019, which renames TRACONCO1LNG to NADLNGCO.
        /// FromStreamReader calls it that way, and ToXmlString passes the message's own version.
        /// </summary>
        private static string FixMessageByVersion(string xmlText, Type messageType, CustomsSystemVersion version = CustomsSystemVersion.v2019) {
            // данный метод исправляет сообщение 2011 к 2019, проверяет возможные варианты и исправляет все на лету
            if (!messageType.IsSubclassOf(typeof(NctsMessageBase)))
                return xmlText;
            // The two names are swapped for v2011, so the same matching code converts in either
            // direction.
            string от = "TRACONCO1LNG", к = "NADLNGCO";
            // для 2011 все наоборот
            if (version == CustomsSystemVersion.v2011) {
                от = "NADLNGCO";
                к = "TRACONCO1LNG";
            }
            var matchDataExpression = $@"<{от}\s*?.*?>.*?<\/\s*?{от}\s*?>";
            var match = Regex.Match(xmlText, matchDataExpression);
            if (!match.Success)
                return xmlText;            
            // Replacing the name inside the matched text renames both the opening and the closing
            // tag. The outer Replace then changes every identical copy of that matched element,
            // and only that exact text.
            string fixedText = match.Value.Replace(от, к);
            xmlText = xmlText.Replace(match.Value, fixedText);
            return xmlText;
        }

        /// <summary>
        /// For NCTS messages, the text of the first MesTypMES20 element is forced to equal the root
        /// element name. For example, a root named A with &lt;MesTypMES20&gt;B&lt;/MesTypMES20&gt;
        /// becomes &lt;MesTypMES20&gt;A&lt;/MesTypMES20&gt;.
        /// </summary>
        private static string FixNctsMessageTypeField(string xmlText, string nameToFix, Type messageType) {
            if (!messageType.IsSubclassOf(typeof(NctsMessageBase)))
                return xmlText;
            var matchDataExpression = $@"<{"MesTypMES20"}\s*?.*?>.*?<\/\s*?{"MesTypMES20"}\s*?>";
            var match = Regex.Match(xmlText, matchDataExpression);
            if (!match.Success)
                return xmlText;
            string fixedText = match.Value;
            var messageName = "";
            // Takes the text between the first ">" and the next "<", which is the element's value;
            // an empty value still matches and then differs from the root name.
            var matchMesTypMES20 = Regex.Match(fixedText, "(?<=>).*?(?=<)");
            if (!matchMesTypMES20.Success)
                return xmlText;
            messageName = matchMesTypMES20.Value;
            if (messageName != nameToFix) {
                // The new text replaces the old message name everywhere inside the matched
                // element, including any attribute text that contains it.
                string newText = fixedText.Replace(messageName, nameToFix);
                xmlText = xmlText.Replace(fixedText, newText);
            }
            return xmlText;
        }

        /// <summary>
        /// Aligns the document namespace with the XmlRoot namespace declared on the target type, so
        /// the serializer accepts the root element. An inherited XmlRoot counts here because
        /// attributes are read with inherit set to true.
        /// </summary>
        private static string ChangeNamespaceByOriginalType(string xmlText, string xmlNamespace, Type messageType) {
            var attributes = messageType.GetCustomAttributes(typeof(XmlRootAttribute), true);
            if (attributes.Length == 0)
                return xmlText;
            var rootAttribute = attributes.FirstOrDefault() as XmlRootAttribute;
            if (rootAttribute.Namespace == xmlNamespace)
                return xmlText;
            // A document with no namespace gets xmlns added only to a root opening tag that has no
            // attributes; if the type lacks an element name or namespace, the text is returned as
            // is.
            if (string.IsNullOrWhiteSpace(xmlNamespace)) {
                // ставим пространство имен из типа
                if (!string.IsNullOrWhiteSpace(rootAttribute.ElementName) && !string.IsNullOrWhiteSpace(rootAttribute.Namespace)) {
                    string matchString = $@"<{rootAttribute.ElementName}\s*>";
                    string newNameSpaceText = $@"<{rootAttribute.ElementName} xmlns=""{rootAttribute.Namespace}"">";
                    xmlText = Regex.Replace(xmlText, matchString, newNameSpaceText);
                }
                return xmlText;
            } else {
                // A plain text replacement: every occurrence of the document's namespace string
                // anywhere in the text is swapped, not just the root declaration.
                xmlText = xmlText.Replace(xmlNamespace, rootAttribute.Namespace);
            }
            return xmlText;
        }

        /// <summary>
        /// Stops at the first element node, skipping the declaration, comments and whitespace. Text
        /// with no element returns the default pair, whose key and value are null.
        /// </summary>
        public static KeyValuePair<string, string> ReadRootElementFromXml(TextReader textReader) {
            KeyValuePair<string, string> rez = default(KeyValuePair<string, string>);

            using (var xmlReader = XmlReader.Create(textReader)) {
                while (xmlReader.Read()) {
                    if (xmlReader.NodeType == XmlNodeType.Element) {
                        // LocalName drops any prefix, so "<p:X>" yields "X" for the type lookup.
                        rez = new KeyValuePair<string, string>(xmlReader.LocalName, xmlReader.NamespaceURI);
                        break;
                    }
                }
            }
            return rez;
        }

        /// <summary>
        /// Holds the LINQ query itself, not a materialized list, so each enumeration of the
        /// returned value re-runs the reflection and version choice.
        /// </summary>
        private static IEnumerable<Type> customsMessageTypesCache = null;
        private static Dictionary<string, Type> customsMessageOriginalNameDictionary = new Dictionary<string, Type>();
        private static Dictionary<string, Type> customsMessageRootNameDictionary = new Dictionary<string, Type>();

        /// <summary>
        /// After this, the next GetAllMessagesTypes or GetMessageTypeByName call rebuilds
        /// everything, because a null cache triggers the rebuild before the dictionaries are read.
        /// </summary>
        public static void ClearCache() {
            customsMessageTypesCache = null;
            customsMessageOriginalNameDictionary = null;
            customsMessageRootNameDictionary = null;
        }

        /// <summary>
        /// Gathers every type in the executing assembly assignable to ICustomsMessage, including
        /// the interface itself and abstract bases. Types sharing a class name are narrowed to one
        /// by ChooseMessageVersion.
        /// </summary>
        public static IEnumerable<Type> GetAllMessagesTypes() {
            if (customsMessageTypesCache == null) {
                var types = Assembly.GetExecutingAssembly().GetTypes().Where(t => {
                    return typeof(ICustomsMessage).IsAssignableFrom(t);
                }).GroupBy(item => item.Name)
                    .Select(item => item.Count() > 1 ? ChooseMessageVersion(item) : item.FirstOrDefault());
                // select original names first
                var q = types.Select(item => {
                    string orgName = item.Name;
                    string rootName = orgName;
                    object[] attrs = item.GetCustomAttributes(typeof(XmlRootAttribute), false);
                    if (attrs.Length > 0) {
                        var att = attrs[0] as XmlRootAttribute;
                        if (att != null && !string.IsNullOrWhiteSpace(att.ElementName))
                            rootName = att.ElementName;
                    }
                    return new { OriginalName = orgName, Name = rootName, Type = item };
                });
                customsMessageOriginalNameDictionary = q.ToDictionary(item => item.OriginalName, item => item.Type);
                // ToDictionary throws on duplicate keys, so two chosen types with the same root
                // element name, or a root name equal to another type's, would fail the build.
                customsMessageRootNameDictionary = q.ToDictionary(item => item.Name, item => item.Type);
                // Published only once both dictionaries are built, so a concurrent caller never
                // finds the cache set while the dictionaries are still empty.
                customsMessageTypesCache = types;
            }
            return customsMessageTypesCache;
        }

        /// <summary>
        /// Only the LB message names may have several classes. For any other duplicate name,
        /// whichever type the group yields first is taken.
        /// </summary>
        private static Type ChooseMessageVersion(IGrouping<string, Type> group) {
            // пока лб является одним сообщением на все системы - надо особенно с ним возиться
            if (!group.Key.InList("IELB20LT", "IELB21LT"))
                return group.FirstOrDefault();
            Type baseClass = typeof(Ntks5MessageBase);
            // When the configured LB version is v2019 or v2011, the NCTS class is chosen; any
            // other version picks the Ntks5 class. The result is null if no class in the group
            // derives from that base.
            if ((Lb20Version == CustomsSystemVersion.v2019) || (Lb20Version == CustomsSystemVersion.v2011))
                baseClass = typeof(NctsMessageBase);
            return group.FirstOrDefault(item => item.IsSubclassOf(baseClass));
        }

        /// <summary>
        /// The call to GetAllMessagesTypes is only for its side effect of filling the dictionaries
        /// before lookup.
        /// </summary>
        public static Type GetMessageTypeByName(string type) {
            type = type.Trim();
            Type rez = null;
            GetAllMessagesTypes();
            // Class names are tried before XmlRoot names, so a type whose class name equals the
            // root name wins; null is returned if neither matches.
            if (customsMessageOriginalNameDictionary.TryGetValue(type, out rez))
                return rez;
            if (customsMessageRootNameDictionary.TryGetValue(type, out rez))
                return rez;
            return rez;
        }

        public static IEnumerable<Type> GetMessagesTypesByRegex(string pattern) {
            if (string.IsNullOrWhiteSpace(pattern))
                return Enumerable.Empty<Type>();            
            // The pattern is tested against class names only, not XmlRoot names; ToArray runs the
            // filter once so the result does not re-run it.
            return GetAllMessagesTypes().Where(type => new Regex(pattern).IsMatch(type.Name)).ToArray();
        }

        /// <summary>
        /// Encodes and decodes the string with the same UTF-32 encoding, so the text reaches
        /// FromStreamReader unchanged; the messageType argument is not read.
        /// </summary>
        public static ICustomsMessage FromXmlString(string xml, Type messageType = null) {
            using (Stream inStream = new MemoryStream(new UTF32Encoding().GetBytes(xml), false)) {
                using (var xmlStreamReader = new StreamReader(inStream, new UTF32Encoding())) {
                    return FromStreamReader(xmlStreamReader);
                }
            }
        }

        /// <summary>
        /// The pipeline order is serialize, strip the BOM and bad characters, optionally strip
        /// namespaces, convert the version layout, then apply the IMDAS number and flag formatting.
        /// </summary>
        static public string ToXmlString(ICustomsMessage message, bool isWithHeader = true) {
            XmlSerializer xmlSerializer = new XmlSerializer(message.GetType());
            String xmlRez = "";
            using (MemoryStream memoryStream = new MemoryStream()) {
                XmlSerializerNamespaces xmlSerializerNamespaces = new XmlSerializerNamespaces();
                // An empty XmlSerializerNamespaces is passed so the serializer does not add its
                // default xsi and xsd prefix declarations.
                using (NamespaceIgnorantXmlTextWriter textWriter = new NamespaceIgnorantXmlTextWriter(memoryStream, System.Text.Encoding.UTF8, isWithHeader)) {
                    xmlSerializer.Serialize(textWriter, message, xmlSerializerNamespaces);
                    xmlRez = System.Text.Encoding.UTF8.GetString(memoryStream.ToArray());
                }
            }
            // The UTF-8 encoder writes a BOM into the stream, and GetString keeps it as a leading
            // character, so it is removed before any parsing.
            xmlRez = CheckForBadSymbols(xmlRez);
            // Rebuilding through XElement.ToString also drops the XML declaration and reformats
            // the indentation, so a call without a header returns bare, indented elements.
            if (!isWithHeader)
                xmlRez = RemoveAllNamespaces(xmlRez);
            // fix message by version
            xmlRez = FixMessageByVersion(xmlRez, message.GetType(), message.SystemVersion);
            // fix message by IMDAS requirements
            xmlRez = FixMessageByIMDASRequirements(xmlRez, message.Info);
            return xmlRez;
        }

        /// <summary>
        /// Applies only to IMDAS import and export messages; for all other messages the text is
        /// returned as it came in.
        /// </summary>
        private static string FixMessageByIMDASRequirements(string xml, CustomsMessageInfo info) {
            if ((info.System != CustomsSystemName.IMdas) ||
                !(info.Kind.InList(CustomsDocumentKind.Import, CustomsDocumentKind.Export)))
                return xml;
            // Each value is reformatted with a fixed number of decimals, for example
            // statisticalValue "1000" becomes "1000.00" and grossMass "12.5" becomes "12.500".
            xml = ReplaceTag(xml, "statisticalValue", oldValue => FormatDecimal(oldValue, "###########0.00"));
            xml = ReplaceTag(xml, "grossMass", oldValue => FormatDecimal(oldValue, "########0.000"));
            xml = ReplaceTag(xml, "netMass", oldValue => FormatDecimal(oldValue, "########0.000"));
            xml = ReplaceTag(xml, "quantity", oldValue => FormatDecimal(oldValue, "########0.000000"));
            xml = ReplaceTag(xml, "taxRate", oldValue => FormatDecimal(oldValue, "########0.000"));
            xml = ReplaceTag(xml, "payableTaxAmount", oldValue => FormatDecimal(oldValue, "########0.00"));
            xml = ReplaceTag(xml, "taxAmount", oldValue => FormatDecimal(oldValue, "########0.00"));
            // Flags become "1" only for the exact text "true"; any other content, including "True"
            // or "1", becomes "0".
            xml = ReplaceTag(xml, "containerIndicator", oldValue => oldValue == "true" ? "1" : "0");
            xml = ReplaceTag(xml, "storingFlag", oldValue => oldValue == "true" ? "1" : "0");
            string ReplaceTag(string source, string tagName, Func<string, string> converter) {
                // Matches only unprefixed tags with no attributes, and without Singleline the
                // value must be on one line. The lookbehind needs the exact "<taxAmount>", so it
                // does not touch payableTaxAmount.
                var absTagRegex = new Regex("(?<=<" + tagName + ">)(.*?)(?=<\\/" + tagName + ">)", RegexOptions.Compiled | RegexOptions.Multiline);
                return absTagRegex.Replace(source, match => converter.Invoke(match.Value ?? ""));
            }
            return xml;
        }

        /// <summary>
        /// Parsing with XElement.Parse throws on malformed XML, so this step needs well-formed
        /// serializer output.
        /// </summary>
        private static string RemoveAllNamespaces(string xmlDocument) {
            return RemoveAllNamespaces(XElement.Parse(xmlDocument)).ToString();
        }

        /// <summary>
        /// Recursively rebuilds each element under its local name. A leaf keeps its text and every
        /// attribute, while an element with children keeps only its child elements and its
        /// non-declaration attributes.
        /// </summary>
        private static XElement RemoveAllNamespaces(XElement xmlDocument) {
            if (!xmlDocument.HasElements) {
                XElement xElement = new XElement(xmlDocument.Name.LocalName);
                foreach (var attr in xmlDocument.Attributes()) {
                    xElement.Add(attr);
                }
                xElement.Value = xmlDocument.Value;
                return xElement;
            }

            // Only Elements() are carried over, so any text or comments mixed between child
            // elements are lost.
            XElement xmlDocumentWithoutNs = new XElement(xmlDocument.Name.LocalName, xmlDocument.Elements().Select(el => RemoveAllNamespaces(el)));
            foreach (var attr in xmlDocument.Attributes()) {
                if (!attr.IsNamespaceDeclaration)
                    xmlDocumentWithoutNs.Add(attr);
            }
            return xmlDocumentWithoutNs;
        }

        private static string CheckForBadSymbols(string xml) {
            // Decoding the UTF-8 preamble gives the single character U+FEFF, which is compared
            // against the start of the text.
            string byteOrderMarkUtf8 = UTF8Encoding.UTF8.GetString(UTF8Encoding.UTF8.GetPreamble());
            if (xml.StartsWith(byteOrderMarkUtf8)) {
                xml = xml.Remove(0, byteOrderMarkUtf8.Length);
            }
            xml = FixBadSymbols(xml);
            return xml;
        }

        /// <summary>
        /// Returns the input unchanged when it does not parse. AllowDecimalPoint alone rejects
        /// signs, spaces and group separators, so "-5" or " 5" stay as written, while "5" with
        /// format "0.00" gives "5.00".
        /// </summary>
        internal static string FormatDecimal(string oldValue, string format) {
            if (!decimal.TryParse(oldValue, System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture, out decimal decimalValue))
                return oldValue;
            return decimalValue.ToString(format, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    #region Поддержка сообщений без namespaces

    /// <summary>
    /// An XmlTextReader that reports every node's namespace as empty, so a serializer matches
    /// elements by local name whatever namespace the document declares; external resolution is
    /// switched off in the constructor.
    /// </summary>
    public class NamespaceIgnorantXmlTextReader : XmlTextReader {
        public NamespaceIgnorantXmlTextReader(System.IO.TextReader reader)
            : base(reader) {
            XmlResolver = null;
        }
        public override string LookupNamespace(string prefix) {
            return base.LookupNamespace(prefix);
        }
        /// <summary>
        /// Always returns an empty string; LookupNamespace above just delegates, so prefixes still
        /// resolve even though element namespaces are hidden.
        /// </summary>
        public override string NamespaceURI {
            get {
                return "";
            }
        }
    }

    #endregion
}
