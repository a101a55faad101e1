/*
 * Wraps a SOAP service client with certificate-based transport security, a two-step signed-ticket
 * login and shared error handling for each operation. InitEnviroment must run first. It builds the
 * binding, endpoint, client, proxy and signing certificate from the request's connection, then
 * either reuses a still-valid ticket or logs in. SubmitMessage, GetMessageList and GetMessage all
 * run through ExecuteEmvOperation. That method turns exceptions into an error response, drops the
 * session on ticket errors, restarts the ticket clock and raises the server-log event. The ticket,
 * its start time, the representative and the status strings are static, so every instance in the
 * process shares one session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.Emv.Service;
using Fendezo.MDAS;
using LogRequestInfo = Fendezo.Melreno.Mdas.Service.LogRequestInfo;
using MDASSystem = Fendezo.Melreno.Mdas.Service.MDASSystem;

namespace Fendezo.Melreno.Emv
{


    /// <summary>
    /// Lithuanian MDAS system service client for SOAP communnication
    /// </summary>
    public class EmvSystemClient : IS2SWebServiceClient
    {
        #region ------------  fields

        /// <summary>
        /// Built by InitializeSignature. It signs submitted message XML and the login ticket, and
        /// is null until InitializeClient has run.
        /// </summary>
        private DigitalSignature signature = null;

        /// <summary>
        /// Shared by all instances. Login and UpdateTicketInfo set it; Disconnect clears it, and so
        /// does the start of each login.
        /// </summary>
        static string ticket = null;

        /// <summary>
        /// Seconds allowed since TicketStartTime before IsConnected turns false; 1800 s is 30
        /// minutes.
        /// </summary>
        public const int TICKET_EXPIRATION_TIME = 1800;

        public const string Language = "LT";

        /// <summary>
        /// Diagnostic text written by Login and SetStatus. It is static, so the last login by any
        /// instance is what is visible.
        /// </summary>
        public static string CurrentStatus { get; private set; } = null;
        public static string CurrentEoriInfo { get; private set; } = null;
        public static string CurrentUserCertificateInfo { get; private set; } = null;
        public static string CurrentApplicationCertificateInfo { get; private set; } = null;
        public static string CurrentUrl { get; private set; } = null;

        /// <summary>
        /// Label set by GetCertificateFromResources and Login. CheckTin passes it as the
        /// ArgumentException parameter name.
        /// </summary>
        private string currentOperation = "";

        /// <summary>
        /// Replaced on every InitializeClient and null before the first one. Operations called
        /// earlier fail with a null reference, which ExecuteEmvOperation turns into an error
        /// response and Ping turns into false.
        /// </summary>
        S2SServiceClient client = null;

        private BasicHttpBinding binding;

        private EndpointAddress endPointAddress = null;

        #endregion ------------  fields


        /// <summary>
        /// The certificate the transport presents. It is null while no client exists.
        /// </summary>
        public X509Certificate2 ApplicationCertificate => client?.ClientCredentials?.ClientCertificate?.Certificate;


        /// <summary>
        /// Updated only after GetMessageList gets result code "1".
        /// </summary>
        public static DateTime LastRequestTime { get; set; }

        /// <summary>
        /// List of representetd eoris numbers
        /// </summary>
        public List<string> DelegatedEoriList { get; private set; } = new List<string>();

        /// <summary>
        /// List of representetd VAT numbers
        /// </summary>
        public List<string> DelegatedVatList { get; private set; }

        /// <summary>
        /// List of representetd JAR numbers
        /// </summary>
        public List<string> DelegatedJarList { get; private set; }

        /// <summary>
        /// When true, SubmitMessage replaces the envelope XML with its signed form before sending.
        /// </summary>
        public bool MustSignSubmittedMessage { get; set; } = true;

        /// <summary>
        /// Raised once per ExecuteEmvOperation call, from its finally block, with the operation and
        /// the final response type.
        /// </summary>
        public event EventHandler LogMDASrequestOnServerEvent;

        #region ------------- constructors

        public EmvSystemClient()
        {

        }

        #endregion
        #region ------------  properties

        public string Ticket => ticket;

        /// <summary>
        /// True only for a non-blank ticket that is less than 1800 s old. For example, a ticket
        /// whose clock restarted at 10:00:00 is still valid at 10:29:59 (1799 s) but not at
        /// 10:30:00 (1800 s). ExecuteEmvOperation restarts the clock after every operation, so this
        /// works as an idle timeout.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(ticket))
                {
                   
                    return (DateTime.Now - TicketStartTime).TotalSeconds < TICKET_EXPIRATION_TIME ;

                }
                return false;
            }
        }

        /// <summary>
        /// Reset after every ExecuteEmvOperation call, failed ones included, and set directly by
        /// UpdateTicketInfo.
        /// </summary>
        public static DateTime TicketStartTime { get; set; }

        /// <summary>
        /// TIn or EORI to use for requests
        /// </summary>
        public string Tin { get; set; }

        /// <summary>
        /// Taken from the ConfirmLogin response. InitializeDelegations builds the delegation lists
        /// from it, and it survives across instances until Disconnect.
        /// </summary>
        private static RepresentativeProfileType representative = null;

        public RepresentativeProfileType Representative { get => representative; }

        public string CorrespondentIdentifier { get; private set; }

        /// <summary>
        /// Current connection info imported from configuration file or set manualy
        /// </summary>
        public EmvConnection Connection { get; private set; }
        #endregion

        #region  =============================== methods

        public X509Certificate2 Certificate => signature?.Certificate;


        /// <summary>
        /// Initialize system with all required values
        /// </summary>
        /// <param name="initialRequest"></param>
        /// <returns></returns>
        public virtual EmvResponse InitEnviroment(EmvRequest initialRequest)
        {
            // after somple login will use only ticket
            if (IsConnected)
            {
                // With a valid ticket the client is rebuilt and the delegations are rederived from
                // the stored representative, with no login call to the service.
                return ExecuteEmvOperation(LogRequestInfo.Function.UseTicket, initialRequest, (emvRequest, emvResponse) =>
                {
                    InitializeClient(emvRequest);

                    InitializeDelegations();

                    emvResponse.FillOk();
                    emvResponse.IsLoggedWithTicket = true;

                });
            }

            // Without a valid ticket a full login runs. A non-"1" result code leaves the response
            // filled from that result without throwing. Exceptions are rethrown by Login and
            // caught by ExecuteEmvOperation.
            return ExecuteEmvOperation(LogRequestInfo.Function.ConfirmLogin, initialRequest, (emvRequest, emvResponse)
                =>
            {
                InitializeClient(emvRequest);

                // login if no ticket
                Login(emvResponse);

                emvResponse.IsLoggedWithTicket = false;
            });
        }

        /// <summary>
        /// certToSign overrides the client's own signature for this call only.
        /// </summary>
        public EmvResponse SubmitMessage(EmvRequest initialRequest, DigitalSignature certToSign = null)
        {
            return ExecuteEmvOperation(LogRequestInfo.Function.SendMessage, initialRequest, (emvRequest, emvResponse) =>
            {

                // rename this to inside message
                var emvMessageEnvelope = emvRequest.MessageEnvelope;

                // sign xlm
                var digitalSignature = certToSign ?? signature;

                // sign write signature if necessary
                if (MustSignSubmittedMessage)
                {
                    // The request's own envelope object is refilled with the signed XML, so the
                    // SubmitMessageType built from the same request carries the signed content.
                    var signedMsg = digitalSignature.SignXmlString(emvMessageEnvelope.Xml);
                    emvMessageEnvelope.Fill(signedMsg);

                }

                var subMessage = new SubmitMessageType();
                subMessage.Fill(this, emvRequest);

                // log
                LogRequest(subMessage);

                // The request and the reply each go through LogRequest, before and after the call.
                var response = client.SubmitMessage(subMessage);

                // log
                LogRequest(response);

                emvResponse.Fill(response);
            });

        }

        /// <summary>
        /// Disconnect user from system
        /// </summary>
        public void Disconnect()
        {
            // Clears the static session, so it affects every instance. The lists become empty
            // rather than null, so CheckTin's Any calls keep working. TicketStartTime is left as
            // is, and the blank ticket alone makes IsConnected false.
            ticket = null;

            representative = null;

            DelegatedEoriList = new List<string>();
            DelegatedVatList = new List<string>();
            DelegatedJarList = new List<string>();
        }

        /// <summary>
        /// The currentOperation parameter hides the field of the same name. It is used only for
        /// exception context and the log event.
        /// </summary>
        private EmvResponse ExecuteEmvOperation(LogRequestInfo.Function currentOperation, EmvRequest request, Action<EmvRequest, EmvResponse> action)
        {
            var emvResponce = new EmvResponse();

            try
            {
                action(request, emvResponce);

                // An action that never sets the type leaves it NotSent, which is treated as
                // success.
                if (emvResponce.Type == EmvResponseType.NotSent)
                {
                    emvResponce.Type = EmvResponseType.Ok;
                }
            }
            catch (EmvEndpointException emvEndpoitException)
            {
                // Endpoint exceptions are stored as they are. Any other exception is wrapped with
                // the operation name so the response records where it failed.
                emvResponce.Fill(emvEndpoitException);
            }
            catch (Exception exception)
            {
                emvResponce.Fill(new EmvEndpointException(currentOperation.ToString(), exception));
            }
            finally
            {
                // Only ticket errors end the session; other errors keep the ticket. After this,
                // the ticket clock restarts and the server-log event fires whatever the outcome.
                if (emvResponce.Type == EmvResponseType.Error && emvResponce.IsTicketError)
                {
                    Disconnect();
                }

                // update start time
                TicketStartTime = DateTime.Now;

                // raise event
                LogMDASrequestOnServer(this, new Framework.Core.Application.ObjectEventArgs(
                                    new LogRequestInfo(currentOperation, emvResponce.Type.ToString()))
                );
            }

            return emvResponce;
        }

        public virtual EmvResponse GetMessageList(EmvRequest initialRequest)
        {
            // Sends the list request with the client's settings and returns the listed messages,
            // each stamped with the current Tin.
            return ExecuteEmvOperation(LogRequestInfo.Function.GetMessList, initialRequest, (emvRequest, emvResponse) =>
            {
                var getMessageList = new GetMessageListType();

                getMessageList.Fill(this, emvRequest);

                //log
                LogRequest(getMessageList);

                var outPut = client.GetMessageList(getMessageList);

                //log
                LogRequest(outPut);

                var result = outPut.Result;

                // Result code "1" means success. Any other code is copied into the response and
                // the method returns early, so LastRequestTime stays unchanged.
                if (result.resultCode != "1")
                {
                    emvResponse.Fill(result);
                    return;
                }

                emvResponse.Fill(outPut);

                // Each message gets the Tin the client was initialized with, so callers know which
                // identity fetched it.
                if (emvResponse != null && emvResponse.ResultMessages?.Count() > 0)
                {
                    foreach (var item in emvResponse.ResultMessages)
                    {
                        item.Tin = Tin;
                    }
                }

                LastRequestTime = DateTime.Now;
            });
        }

        public virtual EmvResponse GetMessage(EmvRequest initialRequest)
        {
            return ExecuteEmvOperation(LogRequestInfo.Function.GetMessage, initialRequest, (emvRequest, emvResponse) =>
            {
                // rename this to inside message
                var emvMessageEnvelope = emvRequest.MessageEnvelope;

                var getMessageType = new GetMessageType();
                getMessageType.Fill(this, emvRequest);

                //log
                LogRequest(getMessageType);

                var outMessages = client.GetMessage(getMessageType);

                // log
                LogRequest(outMessages);

                var result = outMessages.Result;

                // Same "1" success rule as GetMessageList. On failure the request envelope is left
                // untouched.
                if (result.resultCode != "1")
                {
                    emvResponse.Fill(result);
                    return;
                }

                // The request's envelope is filled from the reply first, then passed into the
                // response, so the caller's request object also holds the received message.
                emvMessageEnvelope.Fill(outMessages);

                emvResponse.Fill(outMessages, emvMessageEnvelope);
            });
        }

        /// <summary>
        /// Log request if event is provider
        /// </summary>
        /// <param name="request"></param>
        void LogRequest(object request)
        {
            // Serializes the object with XmlSerializer for its runtime type and hands the type and
            // bytes to LogRequestEvent. Serialization runs even with no subscriber. Any exception,
            // including one from a null argument, is swallowed so logging cannot fail an
            // operation.
            try
            {
                using (var ms = new System.IO.MemoryStream())
                {
                    System.Xml.Serialization.XmlSerializer xml =
                        new System.Xml.Serialization.XmlSerializer(request.GetType());

                    xml.Serialize(ms, request);

                    LogRequestEvent?.Invoke(request.GetType(), ms.ToArray());
                }
            }
            catch
            {
                // ignore
            }
        }

        public event Action<Type, byte[]> LogRequestEvent;


        public EmvResponse GetReferenceData()
        {
            // Runs outside ExecuteEmvOperation, so it raises no server-log event and does not
            // restart the ticket clock. Exceptions are stored in the response, not thrown.
            var emvResponce = new EmvResponse();

            try
            {
                var getReferenceData = new GetReferenceDataType();

                getReferenceData.codelistID = "iMDAS_BUNDLE";
                var x = client.GetReferenceData(getReferenceData);
            }
            catch (Exception ex)
            {
                emvResponce.Fill(ex);
            }

            return emvResponce;

        }

        #region ----------------------------- webservice communication

        /// <summary>
        /// Init for a MDAS service
        /// </summary>
        /// <returns></returns>
        private BasicHttpBinding GetBasicHttpBinding()
        {
            // HTTPS transport security with client-certificate authentication and no proxy
            // credentials. InitializeProxy may change the proxy settings afterwards.
            var basicHttpBinding = new BasicHttpBinding();

            basicHttpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
            // Disable proxy use when establishing connection to the server.
            basicHttpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;

            // Set the maximum message size.
            basicHttpBinding.MaxReceivedMessageSize = int.MaxValue;  // max message size is 2 GB
            // Set the maximum size for any type of buffers used in the communication process.
            basicHttpBinding.MaxBufferSize = int.MaxValue; // max bufersize is 2 GB.
            basicHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;

            return basicHttpBinding;
        }

        /// <summary>
        /// Returns private system certificate
        /// </summary>
        /// <param name="resourceName"></param>
        /// <returns></returns>
        private X509Certificate2 GetCertificateFromResources(string resourceName)
        {
            // Loads a PKCS#12 certificate embedded in this assembly and throws when the resource
            // is absent.
            currentOperation = "Certificate";

            var iStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);

            if (iStream == null)
                throw new Exception("Valid certificate not found");

            var data = new Byte[iStream.Length];
            int toRead = (int)iStream.Length;
            int readed = 0;
            // Stream.Read may return fewer bytes than asked for, so reading loops until the full
            // length is read or the stream ends.
            while (toRead > 0)
            {
                int count = iStream.Read(data, readed, toRead);
                if (count == 0)
                {
                    break;
                }
                readed += count;
                toRead -= count;
            }

            X509Certificate2 cert2 = new X509Certificate2(data, "CERTIFICATE_PASSWORD");


            return cert2;
        }

        private X509Certificate2 GetApplicationCertificate()
        {

            // The test or production certificate is chosen from the endpoint URL, so
            // endPointAddress must already be set.
            if (MDASSystem.IsTestServer(endPointAddress.Uri.AbsoluteUri))
                return GetCertificateFromResources("DALNOVEL.test.system.cert.p12");

            return GetCertificateFromResources("DALNOVEL.system.cert.p12");

        }

        /// <summary>
        /// Order matters. Connection must be set before anything reads it, the endpoint before
        /// GetApplicationCertificate, and the binding and client before InitializeProxy, which
        /// edits both. Tin and CorrespondentIdentifier are copied last.
        /// </summary>
        private void InitializeClient(EmvRequest emvRequest)
        {
            Connection = emvRequest.Connection;

            CustomsSystem.ConfigureSecurityProtocols();

            endPointAddress = new EndpointAddress(new Uri(Connection.Url));

            binding = GetBasicHttpBinding();

            client = new S2SServiceClient(binding, endPointAddress);
            client.ClientCredentials.ClientCertificate.Certificate = GetApplicationCertificate();

            InitializeProxy();

            InitializeSignature();

            Tin = emvRequest.Tin;
            CorrespondentIdentifier = emvRequest.CorrespondentIdentifier;
        }
        #endregion -----------------  webservice communication

        /// <summary>
        /// Login to system or confirm ticket
        /// throws Exception
        /// </summary>
        private void Login(EmvResponse response)
        {

            // Called before login and again after success, so the diagnostics show the failed
            // attempt or, later, the identity with its delegations. The null-safe count is needed
            // because the lists may be null.
            void RegisterLoginStart()
            {
                // info for debug
                CurrentUrl = Connection.Url;
                CurrentUserCertificateInfo = GetCertificateInfo(Certificate);
                CurrentApplicationCertificateInfo = GetCertificateInfo(ApplicationCertificate);

                CurrentEoriInfo = Tin;

                if ((DelegatedEoriList?.Count) > 0)
                {
                    CurrentEoriInfo += " (" + string.Join(", ", DelegatedEoriList) + " )";
                }

            }



            // The ticket is cleared first, so any failure below leaves IsConnected false.
            currentOperation = "Login";
            ticket = null;

            try
            {
                RegisterLoginStart();

                // here we go!!
                var initiateLogin = new InitiateLoginType();

                initiateLogin.responseTextLng = Language;

                LogRequest(initiateLogin);
                var x = client.InitiateLogin(initiateLogin);
                LogRequest(x);

                // get ticket string
                var initiateTicket = x.ticket;

                var result = x.Result;

                // A non-"1" result is recorded and the method returns without throwing.
                if (result.resultCode != "1")
                {
                    response.Fill(result);

                    CurrentStatus = "Failed initiate";

                    return;
                }

                // sign ticket
                var confirmLogin = new ConfirmLoginType();

                confirmLogin.responseTextLng = Language;
                // Step two: the ticket from InitiateLogin is signed with the user's certificate,
                // and ConfirmLogin returns the session ticket and representative.
                confirmLogin.SignedTicket = signature.SignTicket(initiateTicket);
                LogRequest(confirmLogin);
                var response3 = client.ConfirmLogin(confirmLogin);
                LogRequest(response3);

                result = response3.Result;

                if (result.resultCode != "1")
                {
                    response.Fill(result);

                    CurrentStatus = "Failed confirm";

                    return;
                }

                // update for other operations
                ticket = response3.ticket;
                // The ticket and representative are stored before CheckTin. If CheckTin then
                // throws, the session stays open even though the login reports an exception.
                representative = response3.Representative;

                // Delegations 
                InitializeDelegations();

                // system status
                RegisterLoginStart();

                // check tin
                CheckTin();

                CurrentStatus = "Ok";
                response.Type = EmvResponseType.Ok;
            }
            catch (Exception exception)
            {
                // The exception is recorded and the status set, then the rethrow lets
                // ExecuteEmvOperation build the final error response.
                response.Fill(exception);
                CurrentStatus = "Failed exception";
                throw;
            }
        }




        /// <summary>
        /// Returns the thumbprint, the expiry as yyMMdd, the subject and the issuer, joined by
        /// hyphens; a null certificate gives an empty string.
        /// </summary>
        public string GetCertificateInfo(X509Certificate2 certificate)
        {
            if (certificate == null)
            {
                return "";
            }

            return certificate.Thumbprint + "-" + certificate.NotAfter.ToString("yyMMdd") + "-" + certificate.Subject + "-" + certificate.Issuer;
        }

        private void InitializeDelegations()
        {
            // Flattens the trader identifiers of every DelegateOf entry and keeps those typed
            // exactly "EORI". VAT and JAR below are split the same way, and any other type is
            // ignored. Each list becomes null, not empty, when there is no representative or no
            // DelegateOf.
            DelegatedEoriList = representative?.DelegateOf?.SelectMany(item => item.TraderIdentifier)
                .Where(item => item.typeOfIdentifier == "EORI")
                .Select(item => item.tin)
                .ToList();

            DelegatedVatList = representative?.DelegateOf?.SelectMany(item => item.TraderIdentifier)
                .Where(item => item.typeOfIdentifier == "VAT")
                .Select(item => item.tin)
                .ToList();

            DelegatedJarList = representative?.DelegateOf?.SelectMany(item => item.TraderIdentifier)
                .Where(item => item.typeOfIdentifier == "JAR")
                .Select(item => item.tin)
                .ToList();
        }

        /// <summary>
        /// Check if TIn is in delegated TIns?
        /// throws Exception if not exists
        /// </summary>
        public void CheckTin()
        {
            // A blank Tin skips the check. Otherwise all three lists must be non-null, and a Tin
            // matching any of them passes.
            if (!string.IsNullOrWhiteSpace(Tin))
            {
                var isExists = DelegatedEoriList.Any(item => item == Tin) || DelegatedVatList.Any(item => item == Tin)
                    || DelegatedJarList.Any(item => item == Tin);

                if (!isExists)
                {
                    // The error message lists only the EORI delegations.
                    var tins = string.Join(", ", DelegatedEoriList.ToArray());
                    throw new ArgumentException(currentOperation, $"Tin \"{Tin}\" not found in delegations of representative\n( {tins} )");
                }

            }
        }

        private void InitializeProxy()
        {
            // Three cases: no proxy, the system default proxy, or an explicit address with
            // optional basic credentials.
            if (!Connection.IsProxy)
            {
                return;
            }

            if (Connection.ProxyWindows)
            {
                binding.UseDefaultWebProxy = true;
                return;
            }

            binding.BypassProxyOnLocal = Connection.ProxyBypass;
            binding.ProxyAddress = Connection.ProxyAddress;
            binding.UseDefaultWebProxy = false;

            if (!string.IsNullOrWhiteSpace(Connection.ProxyUser))
            {
                // A proxy user switches the proxy to basic authentication, using the client's
                // user-name credentials.
                binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.Basic;

                client.ClientCredentials.UserName.UserName = Connection.ProxyUser;
                client.ClientCredentials.UserName.Password = Connection.ProxyPassword;
            }
        }


        /// <summary>
        /// Certificate source precedence: the full certificate object, then the UserCertificate
        /// string, then the DigitalSignature default.
        /// </summary>
        protected virtual void InitializeSignature()
        {
            // init signature
            signature = new DigitalSignature();

            if (Connection.FullUserCertificate != null)
            {
                signature.InitEnviroment(Connection.FullUserCertificate);
                return;
            }

            if (!string.IsNullOrEmpty(Connection.UserCertificate))
            {
                // init certificat which will send requests to server
                signature.InitEnviroment(Connection.UserCertificate);
                return;
            }

            signature.InitEnviroment();
        }
        #endregion =============================== methods

        #region ----------- internals

        public static bool TrustAllCertificatesCallback(object sender, X509Certificate cert, X509Chain chain, SslPolicyErrors errors)
        {
            // Accepts a server certificate only when there are no SSL policy errors.
            return errors == SslPolicyErrors.None;
        }

        internal static void SetStatus(string message = "Ok")
        {
            CurrentStatus = message;
        }

        #endregion

        #region -------- public info metods


        public void LogMDASrequestOnServer(object sender, EventArgs e)
        {
            LogMDASrequestOnServerEvent?.Invoke(sender, e);
        }

        /// <summary>
        /// Together with UpdateTicketInfo, this lets callers save and restore the shared session. A
        /// restored start time 1800 s or older leaves IsConnected false.
        /// </summary>
        public (string ticket, DateTime ticketStartTime) GetTicketInfo()
        {
            return (Ticket, TicketStartTime);
        }

        public void UpdateTicketInfo(string ticketString, DateTime ticketStartTime)
        {
            ticket = ticketString;
            TicketStartTime = ticketStartTime;
        }

        /// <summary>
        /// Try to make request to server for login ticket
        /// </summary>
        /// <returns></returns>
        public bool Ping()
        {
            // Calls only the first login step, without logging and without touching the stored
            // ticket. Any failure, including a missing client, gives false.
            try
            {
                var initiateLogin = new InitiateLoginType();

                initiateLogin.responseTextLng = Language;

                var x = client.InitiateLogin(initiateLogin);

                // get ticket string
                return !string.IsNullOrEmpty(x?.ticket);


            }
            catch
            {
                // can't connect to server at all
                return false;
            }
        }

        #endregion
    }

}
