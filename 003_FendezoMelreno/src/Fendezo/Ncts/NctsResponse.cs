/*
 * Models the TRRESP reply of the NCTS service and builds it from a raw HTTP body, a plain XML file
 * or an exception. FromWebResponse splits the MIME reply, deserializes the SOAP body into this
 * type, and attaches the raw zip attachment to Result, parsing it into messages when asked. Dates
 * are kept as separate yyyyMMdd and HHmm strings, converted by GetDateByStrings and the two format
 * helpers; NctsMessage uses the same parser.
 */
using System;
using System.IO;
using Fendezo.Framework.Core.Utilities;
using Fendezo.Melreno.Customs.Messages;
using System.Text;
using System.Net;
using System.Xml;
using System.Xml.Serialization;

namespace Fendezo.Ncts
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [XmlRootAttribute("TRRESP")]
    public class NctsResponse
    {
        public NctsResponse() {
            Sender = "";
            Tin = "";
            UserId = "";
            DateString = "";
            TimeString = "";
            TestIndicator = "";
            MessageType = "";
        }

        [System.Xml.Serialization.XmlElement("MesSender")]
        public String Sender { get; set; }
        [System.Xml.Serialization.XmlElement("MesRecipTIN")]
        public String Tin { get; set; }
        [System.Xml.Serialization.XmlElement("MesRecipUserID")]
        public String UserId { get; set; }
        [System.Xml.Serialization.XmlElement("DateOfPrep")]
        public String DateString { get; set; }
        [System.Xml.Serialization.XmlElement("TimeOfPrep")]
        public String TimeString { get; set; }

        /// <summary>
        /// Reading gives MinValue when the strings are too short or not numeric. Writing keeps only
        /// whole minutes, because seconds are not part of the format.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public DateTime Date
        {
            get
            {
                return GetDateByStrings(DateString, TimeString);
            }
            set
            {
                DateString = GetDateString(value);
                TimeString = GetTimeString(value);
            }
        }

        [System.Xml.Serialization.XmlElement("TestInd")]
        public String TestIndicator { get; set; }
        [System.Xml.Serialization.XmlElement("MessType")]
        public String MessageType { get; set; }
        [System.Xml.Serialization.XmlElement("RESULT")]
        public NctsResponseResult Result { get; set; }

        /// <summary>
        /// Result is never null afterwards, even when the reply had no RESULT element. The raw
        /// attachment is always kept; parsing it into CachedMessages is optional.
        /// </summary>
        public static NctsResponse FromWebResponse(MemoryStream webResponse, bool parseResponseAttachment = true)
        {
            var parser = new NctsResponseMimeParser(webResponse);
            parser.Parse();

            var result = Deserialize(parser.Content);
            if (result.Result == null)
            {
                result.Result = new NctsResponseResult();
            }

            if (parser.Attachment != null)
            {
                result.Result.Attachment = parser.Attachment;
                if (parseResponseAttachment)
                {
                    result.Result.ParseAttachment(parser.Attachment);
                }
            }

            return result;
        }

        /// <summary>
        /// Looks for an element with the exact qualified name "soapenv:Body", so a reply using
        /// another prefix for the envelope namespace is rejected as invalid. The inner XML is then
        /// deserialized as a TRRESP element.
        /// </summary>
        private static NctsResponse Deserialize(byte[] content)
        {
            var str = System.Text.Encoding.UTF8.GetString(content);
            var doc = new XmlDocument();
            doc.LoadXml(str);
            var nodes = doc.GetElementsByTagName("soapenv:Body");
            if (nodes.Count == 0)
            {
                throw new InvalidDataException(@"Invalid response Xml");
            }

            var reader = new StringReader(nodes[0].InnerXml);
            XmlSerializer serializer = new XmlSerializer(typeof(NctsResponse));
            return (NctsResponse)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Reads a bare TRRESP document with no SOAP envelope or MIME parts.
        /// </summary>
        public static NctsResponse FromFile(String fileName)
        {
            NctsResponse result = null;
            using (TextReader reader = new StreamReader(fileName))
            {
                var deserializer = new XmlSerializer(typeof(NctsResponse));
                result = deserializer.Deserialize(reader) as NctsResponse;
            }

            return result;
        }

        /// <summary>
        /// Builds an ERROR result (ResCode "-1") whose reason holds the exception message plus the
        /// inner exception's message, and whose point holds both stack traces.
        /// </summary>
        public static NctsResponse FromException(Exception ex)
        {
            var response = new NctsResponse();
            response.Sender = "";
            response.UserId = "";
            response.MessageType = "EXCEPTION";
            response.TestIndicator = "0";
            response.Date = DateTime.Now;
            response.Result = new NctsResponseResult();
            response.Result.TypeString = "-1";
            response.Result.Error = new NctsResponseError();
            response.Result.Error.Category = "EXCEPTION";
            response.Result.Error.Type = "EXCEPTION";
            response.Result.Error.Reason = ex.Message;

            if (ex.InnerException != null)
            {
                response.Result.Error.Reason += System.Environment.NewLine + ex.InnerException.Message;
            }

            response.Result.Error.Point = ex.StackTrace;

            if (ex.InnerException != null)
            {
                response.Result.Error.Point += System.Environment.NewLine + "Inner===> " + ex.InnerException.StackTrace;
            }

            response.Result.Error.OriginalValue = "";
           
            // For a WebException the server's error body is copied into OriginalValue when it can
            // be read. If there is no response or the read fails, OriginalValue stays empty.
            if(ex is System.Net.WebException)
            {
                try
                {
                    var returnedMessage = new System.IO.StreamReader(((System.Net.WebException)ex).Response.GetResponseStream()).ReadToEnd().ToString();
                    response.Result.Error.OriginalValue = returnedMessage;
                } catch
                {
                   // ignore
                }
            }

            return response;
        }

        public override string ToString()
        {
            return String.Format("[NctsResponse Sender={0}, Tin={1}, UserId={2}, DateString={3}, TimeString={4}, Date={5}, TestIndicator={6}, MessageType={7}, Result={8}]", 
                Sender, Tin, UserId, DateString, TimeString, Date, TestIndicator, MessageType, Result);
        }

        /// <summary>
        /// Six or seven characters are read as YYMMDD, adding 2000 to the year (99 becomes 2099)
        /// and ignoring a seventh character. Eight or more are read as YYYYMMDD. The first four
        /// time characters are HHmm, and seconds are always 0. A non-numeric part gives MinValue,
        /// but numeric values out of range, such as month 13, make the DateTime constructor throw.
        /// </summary>
        public static DateTime GetDateByStrings(String datePart, String timePart)
        {
            var result = DateTime.MinValue;
            if (datePart.Length < 6)
            {
                return result;
            }

            if (timePart.Length < 4)
            {
                return result;
            }

            var year = 0;
            var month = 0;
            var day = 0;
           
            if (datePart.Length < 8)
            {
                if (!int.TryParse(datePart.Substring(0, 2), out year))
                {
                    return result;
                }
                year += 2000;
                if (!int.TryParse(datePart.Substring(2, 2), out month))
                {
                    return result;
                }
                if (!int.TryParse(datePart.Substring(4, 2), out day))
                {
                    return result;
                }
            }
            else
            {
                if (!int.TryParse(datePart.Substring(0, 4), out year))
                {
                    return result;
                }
                if (!int.TryParse(datePart.Substring(4, 2), out month))
                {
                    return result;
                }
                if (!int.TryParse(datePart.Substring(6, 2), out day))
                {
                    return result;
                }
            }

            var hours = 0;
            if (!int.TryParse(timePart.Substring(0, 2), out hours))
            {
                return result;
            }

            var minutes = 0;
            if (!int.TryParse(timePart.Substring(2, 2), out minutes))
            {
                return result;
            }

            return new DateTime(year, month, day, hours, minutes, 0);
        }

        public static String GetDateString(DateTime value)
        {
            // Uses the same yyyyMMdd layout that GetDateByStrings reads through its
            // eight-character branch.
            return value.ToString("yyyyMMdd");
        }

        public static String GetTimeString(DateTime value)
        {
            // HH is the 24-hour clock, so the value round-trips through GetDateByStrings to the
            // minute.
            return value.ToString("HHmm");
        }

        public void Refresh()
        {
            if (Result != null && Result.Document != null)
            {
                Result.Document.Refresh();
            }
        }
    }
}
