/*
 * Models a rejection response as XML and builds one from several error sources: an exception, an
 * NCTS response, an EMV service result or a plain string. Each factory creates a fresh Header and
 * fills its Error list with HeaderError entries carrying type, code and description. The three
 * factories other than FromException also set the header time and stamp messageId and
 * correlationId with the current local time. ToTitle turns the errors back into text, one line per
 * entry, for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.Mdas.Messages;

namespace Fendezo.Melreno.Mdas.Rejection
{

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r1/Rejection.xsd")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://rep.xmlstandards.eu/icdts/LT/schemas/v1r1/Rejection.xsd", IsNullable = false)]
    public class Rejection : MdasMessageBase, IResponseMessage
    {

        [System.Xml.Serialization.XmlElementAttribute()]
        public Header Header { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string messageId { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string correlationId { get; set; }

        public override System.DateTime Date { get { return GetHeaderValue("time") is DateTime time ? time : DateTime.MinValue; } }

        /// <summary>
        /// Produces a single EXC error whose code and description are GetDisplayMessage renderings
        /// of the exception at levels 0 and 2. Header.time stays at its default, and messageId and
        /// correlationId stay null.
        /// </summary>
        public static Rejection FromException(Exception exception)
        {
            var rejection = new Rejection();
            rejection.Header = new Header();
            rejection.Header.Error = new List<HeaderError>
            {
                new HeaderError { 
                    type = "EXC",
                    code = Fendezo.Soldavik.Core.Utilities.Utilities.GetDisplayMessage(exception, 0), 
                    description = Fendezo.Soldavik.Core.Utilities.Utilities.GetDisplayMessage(exception, 2) }
            };
            return rejection;
        }

        public static Rejection FromNtksResponse(Fendezo.Ncts.NctsResponse response)
        {
            var rejection = new Rejection();
            rejection.Header = new Header();
            rejection.Header.time = response.Date;
            // Both ids are the same second-resolution timestamp, so two rejections built within
            // one second carry identical ids.
            rejection.messageId = DateTime.Now.ToString("yyyyMMddHHmmss");
            rejection.correlationId = DateTime.Now.ToString("yyyyMMddHHmmss");
            rejection.Header.Error = new List<HeaderError>();
            var error = response.Result.Error;
            // Reason is trimmed, then split on semicolon plus newline with empty pieces dropped.
            // For example, "  A;\nB\n" trims to "A;\nB" and yields A and B. An empty or
            // whitespace-only Reason adds no entries.
            var reasons = error.Reason.Trim().Split(new string[] { ";\n" }, StringSplitOptions.RemoveEmptyEntries);
            // Every entry shares this type (Type and Category joined by a space) and this code;
            // Point "x" with OriginalValue "5" gives "x = 5".
            var type = $"{error.Type} {error.Category}";
            var code = $"{error.Point} = {error.OriginalValue}";
            foreach (var reason in reasons)
            {
                rejection.Header.Error.Add(new HeaderError()
                {
                    type = type,
                    code = code,
                    description = reason
                });
            }

            return rejection;
        }

        public static Rejection FromEmvServiceResultType(Emv.Service.ResultType result)
        {
            var rejection = new Rejection();
            rejection.Header = new Header();
            rejection.Header.time = DateTime.Now;
            rejection.messageId = DateTime.Now.ToString("yyyyMMddHHmmss");
            rejection.correlationId = DateTime.Now.ToString("yyyyMMddHHmmss");
            rejection.Header.Error = new List<HeaderError>();
            // Adds one entry per ResponseInformation item, using the level's ToString as type. An
            // empty list leaves Error empty.
            foreach (var info in result.ResponseInformation)
            {
                rejection.Header.Error.Add(new HeaderError()
                {
                    type = info.Level.ToString(),
                    code = info.Source,
                    description = info.Description,
                });
            }

            return rejection;
        }

        public static Rejection FromString(string error)
        {
            var rejection = new Rejection();
            rejection.Header = new Header();
            rejection.Header.time = DateTime.Now;
            rejection.messageId = DateTime.Now.ToString("yyyyMMddHHmmss");
            rejection.correlationId = DateTime.Now.ToString("yyyyMMddHHmmss");
            rejection.Header.Error = new List<HeaderError>();
            // The text becomes the description of one LOCAL error with an empty code.
            rejection.Header.Error.Add(new HeaderError() { type = "LOCAL", code = "", description = error });
            return rejection;
        }

        public string ToTitle()
        {
            // Each error becomes "type code description", and the lines are joined with newlines.
            // A null item renders as two spaces. A missing Header or Error list falls back to a
            // single empty string, so the result is "".
            return string.Join(Environment.NewLine, Header?.Error?.Select(item => $"{item?.type} {item?.code} {item?.description}") ?? new[] { "" });
        }
    }

    [System.SerializableAttribute()]
    public class Header
    {

        /// <summary>
        /// XmlElement on a List writes each HeaderError as its own Error element directly under
        /// Header, with no wrapping element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        public List<HeaderError> Error { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DateTime time { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lrn { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mrn { get; set; }
    }

    /// <summary>
    /// None of the factories here set originalAttribute or pointer; left null, those attributes are
    /// omitted from the XML.
    /// </summary>
    [System.SerializableAttribute()]
    public class HeaderError
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string originalAttribute { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pointer { get; set; }
    }
}
