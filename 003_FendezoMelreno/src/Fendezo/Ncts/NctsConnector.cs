/*
 * Puts NctsClient calls behind a single request object and turns the client's NctsResponse into a
 * flat result object. Each public operation first builds a fresh client through GetNctsClient.
 * That step copies credentials, proxy settings and the target address from the
 * NctsConnectorRequest, and loads an attachment file if one is present. The operation then calls
 * either GetDocument by Lrn or SubmitMessage. NctsConnectorResponse.FromNctsResponse maps the raw
 * response, filling only the parts that are present and leaving the rest at their empty defaults.
 * No state is kept between calls.
 */
using System;
using System.IO;

namespace Fendezo.Ncts
{
    public class NctsConnector
    {
        /// <summary>
        /// Fixed service path appended to every address, whatever host or port the request names.
        /// </summary>
        private const string path = "/axis/services/";

        public NctsConnector()
        {
        }

        /// <summary>
        /// Request for get document status
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public NctsConnectorResponse GetStatus(NctsConnectorRequest request) 
        {
            // Looks the document up by the request's Lrn only; the Mrn property is not read here.
            return NctsConnectorResponse.FromNctsResponse(this.GetNctsClient(request).GetDocument(NctsReferenceType.Lrn, request.Lrn));
        }

        /// <summary>
        /// Creates a new client on every call and copies each connection setting from the request.
        /// Proxy values are copied even when IsProxy is false, so UseProxy alone decides whether
        /// they apply.
        /// </summary>
        private NctsClient GetNctsClient(NctsConnectorRequest request)
        {
            NctsClient client = new NctsClient();
            client.TIN = request.TIN;
            client.UserName = request.UserName;
            client.Password = request.Password;
            client.UseProxy = request.IsProxy;
            client.ProxyUser = request.ProxyUser;
            client.ProxyPassword = request.ProxyPassword;
            client.ProxyAddress = request.ProxyAddress;
            client.ProxyPort = request.ProxyPort;
            // The scheme follows IsSecure, which NctsConnectorRequest starts as true, so https is
            // used unless a caller turns it off.
            string schema = "http";
            if (request.IsSecure)
            {
                schema = "https";
            }

            // Joins scheme, host, port and the fixed path. For example, a secure request with port
            // 8443 gives an https address carrying :8443 and ending in /axis/services/.
            UriBuilder builder = new UriBuilder(schema, request.Host, request.Port, path);
            client.Address = builder.ToString();
            // The file is read as text only when a name is given and the file exists. Otherwise
            // Attachment is left unset and no error is raised.
            if (!string.IsNullOrEmpty(request.FileName) && File.Exists(request.FileName))
            {
                client.Attachment = File.ReadAllText(request.FileName);
            }

            return client;
        }

        /// <summary>
        /// Send message
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public NctsConnectorResponse Send(NctsConnectorRequest request)
        {
            // The only message content taken from the request is the attachment loaded from
            // FileName in GetNctsClient.
            return NctsConnectorResponse.FromNctsResponse(this.GetNctsClient(request).SubmitMessage());
        }
    }

    /// <summary>
    /// The constructor sets every string to empty and both ports to 0, so no setting copied into
    /// the client starts as null. IsSecure starts as true and IsProxy as false.
    /// </summary>
    public class NctsConnectorRequest
    {
        public NctsConnectorRequest()
        {
            this.TIN = "";
            this.UserName = "";
            this.Password = "";
            this.Host = "";
            this.Port = 0;
            this.IsSecure = true;
            this.IsProxy = false;
            this.ProxyAddress = "";
            this.ProxyPort = 0;
            this.ProxyUser = "";
            this.ProxyPassword = "";
            this.Lrn = "";
            this.FileName = "";
            this.Mrn = "";
        }

        public string TIN { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }
        
        public string Host { get; set; }

        public int Port { get; set; }

        public bool IsSecure { get; set; }

        public bool IsProxy { get; set; }

        public string ProxyAddress { get; set; }

        public int ProxyPort { get; set; }

        public string ProxyUser { get; set; }

        public string ProxyPassword { get; set; }

        public string Lrn { get; set; }

        public string FileName { get; set; }

        public string Mrn { get; set; }
    }

    /// <summary>
    /// Backing fields start as empty strings or DateTime.MinValue, so unmapped values read as empty
    /// rather than null. ErrorValue is an auto-property and stays null unless an error block is
    /// mapped.
    /// </summary>
    public class NctsConnectorResponse
    {
        private string lrn = "";
        private string mrn = "";
        private string result = "";
        private string errorCategory = "";
        private string errorCode = "";
        private string errorReason = "";
        private string errorPoint = "";
        private DateTime preparationDate = DateTime.MinValue;
        private DateTime statusDate = DateTime.MinValue;
        private string status = "";
        private string type = "";
        private string procedure = "";

        public NctsConnectorResponse()
        {
            
        }

        internal static NctsConnectorResponse FromNctsResponse(NctsResponse response)
        {
            NctsConnectorResponse ncntconnResponse = new NctsConnectorResponse();
            // A response without a Result yields an object holding only defaults, including an
            // empty Result string.
            if (response.Result == null)
            {
                return ncntconnResponse;
            }
            // Result holds the text form of Result.Type.
            ncntconnResponse.Result = response.Result.Type.ToString();
            // Error details are copied only when an error block exists. The document section below
            // is still read even after an error.
            if (response.Result.Error != null)
            {
                ncntconnResponse.ErrorCategory = response.Result.Error.Category;
                ncntconnResponse.ErrorCode = response.Result.Error.Type;
                ncntconnResponse.ErrorReason = response.Result.Error.Reason;
                ncntconnResponse.ErrorPoint = response.Result.Error.Point;
                ncntconnResponse.ErrorValue = response.Result.Error.OriginalValue;
            }
            // Without a document, only Result and any error details are filled.
            if (response.Result.Document == null)
            {
                return ncntconnResponse;
            }
            NctsDocument doc = response.Result.Document;
            ncntconnResponse.DocumentLrn = doc.Lrn;
            ncntconnResponse.DocumentMrn = doc.Mrn;
            ncntconnResponse.DocumentStatus = doc.Status;
            ncntconnResponse.DocumentPreparationDate = doc.PreparationDate;
            ncntconnResponse.DocumentStatusDate = doc.StatusDate;
            ncntconnResponse.DocumentType = doc.Type;
            ncntconnResponse.DocumentProcedure = doc.Procedure;
            return ncntconnResponse;
        }

        public override string ToString()
        {
            // Prints the backing fields in a fixed order with ErrorValue last. Unset dates print
            // as DateTime.MinValue.
            return string.Format(@"[NctsConnectorResponse Lrn={0}, Mrn={1}, Result={2}, ErrorCategory={3}, ErrorCode={4}, ErrorReason={5}, ErrorPoint={6}, PreparationDate={7}, StatusDate={8}, Status={9}, Type={10}, Procedure={11}, ErrorValue={12}]", lrn, mrn, this.result, this.errorCategory, this.errorCode, this.errorReason, this.errorPoint, this.preparationDate, this.statusDate, this.status, this.type, this.procedure, this.ErrorValue);
        }

        public string DocumentLrn
        {
            get { return lrn; }
            set { lrn = value; }
        }

        public string DocumentMrn
        {
            get { return mrn; }
            set { mrn = value; }
        }

        public string Result
        {
            get { return result; }
            set { result = value; }
        }

        public string ErrorCategory
        {
            get { return this.errorCategory; }
            set { this.errorCategory = value; }
        }

        public string ErrorCode
        {
            get { return this.errorCode; }
            set { this.errorCode = value; }
        }

        public string ErrorReason
        {
            get { return this.errorReason; }
            set { this.errorReason = value; }
        }

        public string ErrorPoint
        {
            get { return this.errorPoint; }
            set { this.errorPoint = value; }
        }

        public string ErrorValue { get; set; }

        public DateTime DocumentPreparationDate
        {
            get { return this.preparationDate; }
            set { this.preparationDate = value; }
        }

        public DateTime DocumentStatusDate
        {
            get { return this.statusDate; }
            set { this.statusDate = value; }
        }

        public string DocumentStatus
        {
            get { return this.status; }
            set { this.status = value; }
        }

        public string DocumentType
        {
            get { return this.type; }
            set { this.type = value; }
        }

        public string DocumentProcedure
        {
            get { return this.procedure; }
            set { this.procedure = value; }
        }
    }
}
