/*
 * Calls the NCTS trader web service and returns each reply as an NctsResponse. Every public call
 * starts from a parameter dictionary seeded with TIN, UserName and Password, adds its own values,
 * wraps them in a SOAP envelope and posts it to Address plus the operation name. When a message is
 * being submitted, the Attachment XML goes as a second MIME part. ExecuteService turns any
 * exception raised while building, sending or parsing a request into an error response. Message
 * queries leave the unzipped reply messages in Document.CachedMessages, and the public methods
 * copy them into Messages or StatusMessage before Refresh recomputes the document summary.
 */
using System;
using System.IO;
using Fendezo.Framework.Core.Utilities;
using Fendezo.Melreno.Customs.Messages;
using System.Linq;
using System.Text;
using System.Net;
using System.Xml;
using Fendezo.Melreno.Ncts.Messages;
using Ionic.Zip;

namespace Fendezo.Ncts
{
    public class NctsClient
    {
        #region Properties
        public String Address { get; set; }
        /// <summary>
        /// Keeps only the scheme, host and port of Address and replaces the path with "trader", so
        /// any path or query in Address is dropped. Throws if Address is null or not an absolute
        /// URI.
        /// </summary>
        public Uri HtmlUri
        {
            get
            {
                var baseUri = new Uri(Address);
                var uri = new UriBuilder(baseUri.Scheme, baseUri.Host, baseUri.Port, "trader");
                return uri.Uri;
            }
        }
        public String TIN { get; set; }
        public String UserName { get; set; }
        public String Password { get; set; }
        public bool UseProxy { get; set; }
        public String ProxyAddress { get; set; }
        public Int32 ProxyPort { get; set; }
        public String ProxyUser { get; set; }
        public String ProxyPassword { get; set; }
        public String TemporaryDirectory { get; set; }
        /// <summary>
        /// XML text of the message being submitted; only SubmitMessage sends it, as the MIME part
        /// with Content-ID XMLDoc, and parses it into the returned document.
        /// </summary>
        public String Attachment { get; set; }
        #endregion
        #region Constructors
        /// <summary>
        /// Proxy use is off by default; Address, TIN and credentials stay null until the caller
        /// sets them.
        /// </summary>
        public NctsClient()
        {
            UseProxy = false;
            ProxyAddress = "";
            ProxyPort = 0;
            ProxyUser = "";
            ProxyPassword = "";
        }
        #endregion
        #region Methods
        private NctsClientParameters GetNctsClientParameters()
        {
            return new NctsClientParameters(TIN, UserName, Password);
        }

        /// <summary>
        /// Sends AccDocRequest with the given reference under the MRN key and skips message
        /// parsing, because the reply zip holds a PDF rather than message XML. An error response
        /// carries no Attachment, so a failed call surfaces here as an exception from the
        /// MemoryStream constructor rather than as an error result.
        /// </summary>
        public byte[] GetAccompanyingDocument(string lrn)
        {
            byte[] result = null;
            var parameters = GetNctsClientParameters();
            parameters.Add("MRN", lrn);
            var response = ExecuteService("AccDocRequest", parameters, false, false);
            var docName = String.Concat(lrn.Trim(), ".PDF");
            using (var stream = new MemoryStream(response.Result.Attachment))
            {
                using (var zipFile = ZipFile.Read(stream))
                {
                    // The extension is upper-cased before comparing, so ".pdf" matches too; the
                    // first matching entry wins and any others are ignored.
                    var pdfEntry = zipFile.Entries.FirstOrDefault(entryItem => Path.GetExtension(entryItem.FileName).ToUpper() == ".PDF");
                    if (pdfEntry == null)
                    {
                        throw new InvalidDataException(String.Format("Accompanying document not found in downloaded zip."));
                    }

                    using (var pdfStream = new MemoryStream())
                    {
                        pdfEntry.Extract(pdfStream);
                        // ToArray returns only the bytes Extract wrote, not the stream's spare
                        // capacity.
                        result = pdfStream.ToArray();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Posts as multipart with parsing of the reply attachment on. If Attachment is set, any
        /// document taken from the reply is replaced by a new one holding only the submitted
        /// message, so Refresh derives Lrn, Mrn and status from what was sent.
        /// </summary>
        public NctsResponse SubmitMessage()
        {
            var response = ExecuteService("SubmitMessage", GetNctsClientParameters(), true, true);
            if (!String.IsNullOrEmpty(Attachment))
            {
                response.Result.Document = new NctsDocument();
                var message = new NctsMessage();
                // This runs outside ExecuteService, so an exception thrown while parsing
                // Attachment reaches the caller instead of becoming an error response.
                message.FillFromXml(Attachment);
                if (response.Result.Document.Messages == null)
                {
                    response.Result.Document.Messages = new NctsMessageList();
                }
                response.Result.Document.Messages.Add(message);
                response.Refresh();
            }
            return response;
        }

        /// <summary>
        /// Requests every message for the reference (ReqMode ALL). The cached list is copied into
        /// Messages as a new list holding the same message objects, so adding or removing items in
        /// one list leaves the other unchanged. Refresh runs even when the result is an error.
        /// </summary>
        public NctsResponse GetMesssagesList(NctsReferenceType referenceType, String reference)
        {
            var response = MessagesRequestRunner(referenceType, reference, false);
            if (response.Result.Type != NctsResultType.ERROR && response.Result.Document != null && response.Result.Document.CachedMessages != null && response.Result.Document.CachedMessages.Count > 0)
            {
                response.Result.Document.Messages = (NctsMessageList)response.Result.Document.CachedMessages.Clone();
            }

            response.Refresh();
            return response;
        }

        /// <summary>
        /// Requests only the last message (ReqMode LST) and takes the first cached entry as
        /// StatusMessage.
        /// </summary>
        public NctsResponse GetStatusMesssage(NctsReferenceType referenceType, String reference)
        {
            NctsResponse response = MessagesRequestRunner(referenceType, reference, true);
            if (response.Result.Type != NctsResultType.ERROR && response.Result.Document != null && response.Result.Document.CachedMessages != null && response.Result.Document.CachedMessages.Count > 0)
            {
                response.Result.Document.StatusMessage = response.Result.Document.CachedMessages[0];
            }

            response.Refresh();
            return response;
        }

        /// <summary>
        /// Makes two round trips. Any result other than SUCCESS, including PENDING or MORE, is
        /// returned at once: for example a SUCCESS list followed by a PENDING status request gives
        /// the caller the status response, and the list is discarded.
        /// </summary>
        public NctsResponse GetDocument(NctsReferenceType referenceType, String reference)
        {
            NctsResponse document = GetMesssagesList(referenceType, reference);
            if (document.Result.Type != NctsResultType.SUCCESS)
            {
                return document;
            }

            NctsResponse statusMessage = GetStatusMesssage(referenceType, reference);
            if (statusMessage.Result.Type != NctsResultType.SUCCESS)
            {
                return statusMessage;
            }

            if (statusMessage.Result.Document != null && document.Result.Document != null)
            {
                // Replaces the status the list document would otherwise default to, its last
                // message, with the one from the LST request; the Refresh below recomputes Status
                // and StatusDate from it.
                document.Result.Document.StatusMessage = statusMessage.Result.Document.StatusMessage;
            }
            document.Refresh();
            return document;
        }

        /// <summary>
        /// hasAttachment picks the multipart body, and parseResponseAttachment decides whether the
        /// reply zip is unpacked into CachedMessages. Failures such as a network error, a timeout,
        /// a non-success HTTP status or unparsable XML come back as a response with ResCode "-1",
        /// so callers check Result.Type instead of catching.
        /// </summary>
        private NctsResponse ExecuteService(String serviceName, NctsClientParameters parameters, bool hasAttachment, bool parseResponseAttachment = true)
        {
            NctsResponse result = null;

            try
            {
                CustomsSystem.ConfigureSecurityProtocols();
                HttpWebRequest request = CreateServiceRequest(serviceName, parameters, hasAttachment);
                // The value is in milliseconds, so 10 seconds for GetResponse. The body was
                // already written inside CreateServiceRequest.
                request.Timeout = 10000;
                return ExecuteServiceRequest(request, parseResponseAttachment);
            }
            catch (Exception ex)
            {
                result = NctsResponse.FromException(ex);
            }

            return result;
        }

        /// <summary>
        /// GetResponse throws a WebException for protocol errors, which reaches ExecuteService,
        /// where FromException tries to read the error body.
        /// </summary>
        private NctsResponse ExecuteServiceRequest(HttpWebRequest request, bool parseResponseAttachment = true)
        {
            NctsResponse result = null;

            using (var response = request.GetResponse())
            {
                using (var responseStream = response.GetResponseStream())
                {
                    var memoryStream = new MemoryStream();
                    byte[] buf = new byte[1024];
                    int count;
                    // Copies the whole body into memory in 1 KB chunks until Read returns 0; the
                    // final pass writes zero bytes.
                    do
                    {
                        count = responseStream.Read(buf, 0, buf.Length);
                        memoryStream.Write(buf, 0, count);
                    } while (count > 0);

                    result = NctsResponse.FromWebResponse(memoryStream, parseResponseAttachment);
                }
            }
            return result;
        }

        /// <summary>
        /// Lrn references are sent as ReqType DCL and every other reference type as MOV. ReqMode is
        /// LST for the last message only and ALL otherwise. The reply attachment is always parsed.
        /// </summary>
        private NctsResponse MessagesRequestRunner(NctsReferenceType referenceType, String reference, bool onlyLastMessge)
        {
            NctsClientParameters parameters = GetNctsClientParameters();

            if(referenceType == NctsReferenceType.Lrn)
            {
                parameters.Add("ReqType", "DCL");
            } else
            {
                parameters.Add("ReqType", "MOV");
            }

            if (onlyLastMessge)
            {
                parameters.Add("ReqMode", "LST");
            } else
            {
                parameters.Add("ReqMode", "ALL");
            }

            parameters.Add("InputValue", reference);

            return ExecuteService("MessagesRequest", parameters, false, true);
        }

        private HttpWebRequest CreateServiceRequest(String serviceName, NctsClientParameters parameters, bool hasAttachment)
        {
            // The URL is plain concatenation, so Address must already end with whatever separator
            // the service expects before the operation name.
            var request = (HttpWebRequest)WebRequestExtensions.GetWebRequest(Address + serviceName);
            if (UseProxy)
            {
                var proxy = new WebProxy(ProxyAddress, ProxyPort);
                // The proxy gets credentials only when ProxyUser is non-empty; ProxyPassword alone
                // is ignored.
                if (!String.IsNullOrEmpty(ProxyUser))
                {
                    proxy.Credentials = new NetworkCredential(ProxyUser, ProxyPassword);
                }
                request.Proxy = proxy;
            }
            request.Headers.Add("SOAPAction", "SendMessage");
            if (hasAttachment)
            {
                // The boundary and start values must match the separator lines and the root
                // Content-ID written in GetSoapEnvelope exactly, or the parts cannot be split.
                request.ContentType = @"multipart/related; type=""text/xml""; start=""<rootpart@soapui.org>""; boundary=""----=_Part_13_2013553977.1447060207007""";
            }
            else
            {
                request.ContentType = "text/xml;charset=UTF-8";
            }

            request.Accept = "gzip,deflate";
            request.Method = "POST";
            String soapEnvelope = GetSoapEnvelope(serviceName, parameters, hasAttachment);
            // Encoding.UTF8.GetBytes writes no byte-order mark, so the body begins with the XML
            // declaration, which also declares utf-8.
            byte[] bodyBytes = System.Text.Encoding.UTF8.GetBytes(soapEnvelope);
            // Opening and writing the request stream sends the body here, so the returned request
            // only waits for GetResponse.
            using (var stream = request.GetRequestStream())
            {
                // Send the data.
                stream.Write(bodyBytes, 0, bodyBytes.Length);
            }

            return request;
        }

        /// <summary>
        /// Parameters become elements placed directly inside soap:Body, followed by an empty
        /// element named after the operation in the ser namespace. For MessagesRequest the body
        /// ends with the InputValue element and then
        /// &lt;ser:MessagesRequest&gt;&lt;/ser:MessagesRequest&gt;.
        /// </summary>
        private String GetSoapEnvelope(String operationTag, NctsClientParameters parameters, bool hasAttachment)
        {
            String result = "";
            var soapEnvelope = String.Format(@"<?xml version=""1.0"" encoding=""utf-8""?>
<soap:Envelope xmlns:soap=""http://schemas.xmlsoap.org/soap/envelope/"" xmlns:ser=""http://services.trader.ws"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
<soap:Body>
{0}<ser:{1}></ser:{1}>
</soap:Body>
</soap:Envelope>", parameters.ToXmlTags(), operationTag);
            if (hasAttachment)
            {
                // The envelope ({1}) goes first as the root part and Attachment ({0}) second,
                // inserted unescaped as raw XML. The closing delimiter ends with "--".
                result = String.Format(@"
------=_Part_13_2013553977.1447060207007
Content-Type: text/xml; charset=UTF-8
Content-Transfer-Encoding: 8bit
Content-ID: <rootpart@soapui.org>

{1}

------=_Part_13_2013553977.1447060207007
Content-Type: text/xml
Content-ID: XMLDoc

{0}

------=_Part_13_2013553977.1447060207007--
", Attachment, soapEnvelope);
            }
            else
            {
                result = soapEnvelope;
            }

            return result;
        }

      
        #endregion
    }



    #region Service Response Classes

    /// <summary>
    /// The RESULT element of a TRRESP reply. The raw ResCode string is serialized, and Type is a
    /// view over it.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Xml.Serialization.XmlRootAttribute("RESULT")]
    public class NctsResponseResult
    {
        [System.Xml.Serialization.XmlElement("ResCode")]
        public String TypeString { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public NctsResultType Type {
            // Maps "-1" to ERROR, "0" to SUCCESS, "1" to PENDING and "2" to MORE; anything else,
            // including the empty default when ResCode is missing, reads as ERROR.
            get
            {
                NctsResultType result = NctsResultType.ERROR;
                if (TypeString == "-1")
                {
                    result = NctsResultType.ERROR;
                }
                else if (TypeString == "0")
                {
                    result = NctsResultType.SUCCESS;
                }
                else if (TypeString == "1")
                {
                    result = NctsResultType.PENDING;
                }
                else if (TypeString == "2")
                {
                    result = NctsResultType.MORE;
                }
                return result;
            }
            // An enum value outside these four leaves TypeString unchanged.
            set
            {

                if (value == NctsResultType.ERROR)
                {
                    TypeString = "-1";
                }
                else if (value == NctsResultType.SUCCESS)
                {
                    TypeString = "0";
                }
                else if (value == NctsResultType.PENDING)
                {
                    TypeString = "1";
                }
                else if (value == NctsResultType.MORE)
                {
                    TypeString = "2";
                }
            }
        }

        [System.Xml.Serialization.XmlElement("ERROR")]
        public NctsResponseError Error { get; set; }
        public NctsResponseResult()
        {
            TypeString = "";
            Attachment = null;
        }
        /// <summary>
        /// Creates Document if needed and replaces CachedMessages, not Messages, with the unzipped
        /// messages sorted oldest first. The public client methods decide what to copy into
        /// Messages or StatusMessage.
        /// </summary>
        public void ParseAttachment(byte[] attachment)
        {
            if (Document == null)
            {
                Document = new NctsDocument();
            }
            Document.CachedMessages = NctsMessageList.FromWebResponse(attachment);
        }

        public NctsDocument Document { get; set; }

        /// <summary>
        /// Raw bytes of the reply's second MIME part; they come from the MIME parser rather than
        /// from the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public byte[] Attachment { get; set; }

        public override string ToString()
        {
            // Error reason and point are joined by a newline; the error text is empty when no
            // ERROR element was present.
            return "Type = " + Type + " Error=" + ((Error != null) ? Error.Reason + System.Environment.NewLine + Error.Point : "");
        }
    }

    #endregion
}
