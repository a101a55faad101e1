/*
 * Runs one command-line job against a customs EMV web service, with the mode and settings taken
 * from the arguments. The job can submit an XML file from the in folder, download a message by its
 * ID, or export the local certificate list. Submit and Get go through ExecuteEmvOperation, which
 * sets up the shared emvClient field, restores a cached ticket, initialises the environment, runs
 * the handler and then writes the ticket back. Acknowledgements and rejections are written as XML
 * to proc, and downloaded messages to out. Any exception that reaches Run becomes a rejection file
 * named "fatal".
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using Fendezo.Intrastat.Report;
using Fendezo.Soldavik;
using Fendezo.Soldavik.Core.Utilities;
using Fendezo.MDAS;
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.Emv;
using Fendezo.Melreno.Mdas.Acknowledgement;
using Fendezo.Melreno.Mdas.Rejection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Fendezo.Intrastat.Core.Application
{
    /// <summary>
    /// One instance serves one Run call; the directory properties and emvClient hold the state that
    /// its private methods share.
    /// </summary>
    public class EmvBridgeApplicationRunner
    {
        private readonly EmvBridgeApplicationArguments arguments;
        private readonly ILoggerFactory loggerFactory;
        private readonly ILogger<EmvBridgeApplicationRunner> logger;
        /// <summary>
        /// This stays null until ExecuteEmvOperation assigns it, so ReadTicket and SaveTicket
        /// return early before then, and HandleSubmit and HandleGet depend on being called through
        /// ExecuteEmvOperation.
        /// </summary>
        private IS2SWebServiceClient emvClient;

        public string HomeDirectory { get; }
        /// <summary>
        /// The in, out and proc folders are recomputed from HomeDirectory on every access and are
        /// never cached.
        /// </summary>
        public string InDirectory => Path.Combine(HomeDirectory, "in");
        public string OutDirectory => Path.Combine(HomeDirectory, "out");
        public string ProcDirectory => Path.Combine(HomeDirectory, "proc");

        public EmvBridgeApplicationRunner(string[] args, ILoggerFactory loggerFactory)
        {
            arguments = new EmvBridgeApplicationArguments(args);
            this.loggerFactory = loggerFactory;
            logger = loggerFactory.CreateLogger<EmvBridgeApplicationRunner>();
            HomeDirectory = arguments.HomePath;
        }

        /// <summary>
        /// Exceptions from every mode, including an unsupported mode, are caught and passed to
        /// HandleError, so a failed run leaves a nack file in proc.
        /// </summary>
        public void Run()
        {
            logger.LogInformation("Starting EMV Bridge Application with mode: {Mode}", arguments.Mode);
            try
            {
                // Prepare folder structure
                PrepareFolders();


                switch (arguments.Mode)
                {
                    case EmvBridgeApplicationMode.Submit:
                        ExecuteEmvOperation(() => HandleSubmit());
                        break;
                    case EmvBridgeApplicationMode.Get:
                        ExecuteEmvOperation(() => HandleGet());
                        break;
                    case EmvBridgeApplicationMode.Certificates:
                        GenerateCertificatesList();
                        break;
                    default:
                        throw new InvalidOperationException("Unsupported mode specified.");
                }
            }
            catch (Exception ex)
            {
                HandleError(ex);
            }
            finally
            {
                // This is in finally, so the in folder goes through EnsureCleanFolder after
                // successful and failed runs alike.
                EnsureCleanFolder(InDirectory);
            }
        }
        /// <summary>
        /// Out and proc are cleaned before any mode runs, so their files come only from this run.
        /// The in folder is not touched here, because Submit still has to read its input from it.
        /// </summary>
        void PrepareFolders()
        {
            EnsureCleanFolder(OutDirectory);
            EnsureCleanFolder(ProcDirectory);
        }

        void EnsureCleanFolder(string directory)
        {
            directory.EnsureDirectory();
            directory.ClearFolder();
        }
        private void GenerateCertificatesList()
        {
            var sb = new StringBuilder();
            logger.LogInformation("Opening certificate store...");
            var total = 0;

            void addCertificate(X509Certificate2 certificate)
            {
                // Certificates whose NotAfter lies more than six months in the past are left out.
                // One that expired seven months ago is skipped, while one that expired five months
                // ago is still exported.
                if (certificate.NotAfter < DateTime.Now.AddMonths(-6))
                {
                    return;
                }
                // Each CSV line holds thumbprint, subject, expiry date (yyyy-MM-dd) and issuer,
                // separated by semicolons.
                sb.AppendLine(certificate.Thumbprint + ";" + certificate.Subject + ";" + certificate.NotAfter.ToString("yyyy-MM-dd") + ";" + certificate.Issuer);
                total++;

            }

            // The parameterless X509Store opens the current user's personal (My) store.
            using (var store = new X509Store())
            {
                store.Open(OpenFlags.ReadOnly);

                var certificates = store.Certificates;
                logger.LogInformation("Adding certificates...");
                foreach (var certificate in certificates)
                {
                    addCertificate(certificate);
                }

                logger.LogInformation($"Total certificates exported {total}");
            }
            logger.LogInformation($"Saving to file out/certificates.csv");
            File.WriteAllText(Path.Combine(OutDirectory, "certificates.csv"), sb.ToString(), Encoding.UTF8);
            // A stand-alone Acknowledgement that carries only a header time goes to proc under the
            // identifier "certificates", so this mode leaves an ack file like the other modes do.
            ProcessRequestResultMessage(new Acknowledgement { Header = new Fendezo.Melreno.Mdas.Acknowledgement.Header { time = DateTime.Now } }, "certificates");
        }

        /// <summary>
        /// The order matters. The client must exist before ReadTicket can load a cached ticket into
        /// it, and that has to happen before InitEnviroment so a valid ticket can be reused. The
        /// action runs only after a successful init. SaveTicket runs in finally, so the ticket the
        /// client holds is written to the cache even when the init or the action throws.
        /// </summary>
        private void ExecuteEmvOperation(Action action)
        {
            try
            {
                emvClient = CreateEmvClient();
                ReadTicket();
                var request = GetEmvRequest();
                var response = emvClient.InitEnviroment(request);
                if (response.Type != EmvResponseType.OK)
                {
                    // The exception carried by the response is rethrown when there is one;
                    // otherwise the whole response is wrapped in an EmvResponseException.
                    throw response?.Exception ?? new EmvResponseException(response);
                }
                action?.Invoke();
            }
            finally
            {
                SaveTicket();
            }
        }
        /// <summary>
        /// Every request starts from the same argument-based defaults (URL, TIN, correspondent,
        /// certificate thumbprint, Idais filter). configureRequest runs last, so callers can add
        /// fields or override these defaults.
        /// </summary>
        private EmvRequest GetEmvRequest(Action<EmvRequest> configureRequest = null)
        {
            var request = new EmvRequest();
            request.Connection.Url = arguments.ServiceURL;
            request.Tin = arguments.TIN;
            request.CorrespondentIdentifier = arguments.Correspondent;
            request.Connection.UserCertificate = arguments.CertificateThumbprint;
            request.Connection.ProxyWindows = true;
            request.Filter.CustomsSystem = Fendezo.Melreno.Customs.Messages.CustomsSystemName.Idais;
            configureRequest?.Invoke(request);
            return request;
        }
        /// <summary>
        /// A missing service provider or an unregistered client both end in an
        /// InvalidOperationException. LogEmvRequest is subscribed on each call, and an
        /// EmvSystemClient is told not to sign the messages it submits.
        /// </summary>
        private IS2SWebServiceClient CreateEmvClient()
        {
            var result = FendezoApplication.Services?.GetService<IS2SWebServiceClient>();
            if (result == null)
            {
                throw new InvalidOperationException("Failed to create EMV Web Service Client.");
            }
            result.LogRequestEvent += LogEmvRequest;
            if (result is EmvSystemClient emvClient)
            {
                emvClient.MustSignSubmittedMessage = false;
            }
            return result;

        }

        /// <summary>
        /// Each payload overwrites log/last_&lt;TypeName&gt;.xml, so only the latest request of
        /// each type is kept. All exceptions are swallowed, so a logging failure never stops an EMV
        /// call.
        /// </summary>
        private void LogEmvRequest(Type type, byte[] bytes)
        {
            try
            {
                var logDir = Path.Combine(HomeDirectory, "log");
                logDir.EnsureDirectory();
                var fileName = Path.Combine(logDir, "last_" + type.Name + ".xml");
                File.WriteAllBytes(fileName, bytes);
            }
            catch
            {
                // Ignore logging errors
            }
        }
        /// <summary>
        /// The cache file holds two lines: the ticket on the first and its expiration on the
        /// second.
        /// </summary>
        public string TicetCacheFileName => Path.Combine(HomeDirectory, "cfg", "ticket.cache");
        private void ReadTicket()
        {
            // Any missing piece (client, file, either line, or a date that does not parse) makes
            // this return quietly, and the client then goes on without a cached ticket.
            if (emvClient == null)
            {
                return;
            }
            if (!File.Exists(TicetCacheFileName))
            {
                return;
            }
            // The text is split on the exact Environment.NewLine sequence, the same separator
            // SaveTicket writes.
            var tokens = File.ReadAllText(TicetCacheFileName).Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            var ticket = tokens?.ElementAtOrDefault(0);
            var date = tokens?.ElementAtOrDefault(1);
            if (string.IsNullOrEmpty(ticket) || string.IsNullOrEmpty(date))
            {
                return;
            }
            var ticketExpiration = date.TryParseAnsiDateTime();
            if (!ticketExpiration.HasValue)
            {
                return;
            }
            emvClient.UpdateTicketInfo(ticket, ticketExpiration.Value);
        }
        private void SaveTicket()
        {


            // The null check matters when CreateEmvClient throws, because then there is no client
            // to read a ticket from.
            if (emvClient == null)
            {
                return;
            }
            (string ticket, DateTime expiration) = emvClient.GetTicketInfo();
            // The invariant culture keeps the stored date format the same whatever the machine's
            // regional settings are.
            var ss = expiration.ToString(CultureInfo.InvariantCulture);
            // The cfg folder is created first, so the first save also works on a fresh home
            // directory.
            Path.GetDirectoryName(TicetCacheFileName).EnsureDirectory();
            File.WriteAllText(TicetCacheFileName, ticket + Environment.NewLine + ss);
        }

        /// <summary>
        /// Only the first *.xml file in the in folder is handled per run. Its name without
        /// extension becomes the identifier: with TIN 12345 and in/ABC.xml, the outputs are
        /// proc/12345_ABC_submit.xml and proc/12345_ABC_ack.xml, or 12345_ABC_nack.xml on failure.
        /// </summary>
        void HandleSubmit()
        {
            logger.LogInformation("Entering HandleSubmit");
            EmvResponse messageListResult = null;
            var sourceFileLocation = Directory.GetFiles(InDirectory, "*.xml").FirstOrDefault();
            logger.LogTrace("Looking for XML files in " + InDirectory);
            if (sourceFileLocation == null)
            {
                // This throw is outside the try below, so Run handles it and the result is a
                // "fatal" nack instead of a per-file nack.
                throw new FileNotFoundException("No XML file found in the input directory.");
            }
            var fileIdentifier = Path.GetFileNameWithoutExtension(sourceFileLocation);
            logger.LogTrace("Processing file: " + sourceFileLocation + " with identifier: " + fileIdentifier);
            try
            {
                var data = File.ReadAllText(sourceFileLocation, Encoding.UTF8);
                EmvMessageEnvelope messageEnvelope = new EmvMessageEnvelope();
                messageEnvelope.Fill(data);
                logger.LogTrace("Parsed Xml");
                var executeCommandRequest = GetEmvRequest(r =>
                {
                    r.MessageEnvelope = messageEnvelope;
                });
                logger.LogTrace("Created EMV request. Submitting...");
                // The parsed envelope goes on a fresh request built by GetEmvRequest, not on the
                // one used for InitEnviroment.
                messageListResult = emvClient.SubmitMessage(executeCommandRequest, null);
                if (messageListResult.Type != EmvResponseType.OK)
                {
                    throw messageListResult?.Exception ?? new EmvResponseException(messageListResult);
                }
                logger.LogTrace($"Submitted with result {messageListResult?.Type}");
                var result = messageListResult?.ResponseMessage;

                if (result == null && messageListResult.Type != EmvResponseType.OK)
                {
                    throw new InvalidOperationException($"EMV GetMessageList failed with response type: {messageListResult.Type}");
                }
                ProcessRequestResultMessage(result, fileIdentifier);
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception ex)
            {
                ProcessErrorMessage(fileIdentifier, ex);
            }
            finally
            {
                // The original is moved to proc whether the submit succeeded or failed, so it is
                // not picked up again on the next run.
                ProcessOriginalMessage(sourceFileLocation, fileIdentifier);
            }

        }


        /// <summary>
        /// The move is a copy with overwrite followed by a delete, so an older proc file with the
        /// same name is replaced.
        /// </summary>
        void ProcessOriginalMessage(string sourceFileLocation, string fileIdentifier)
        {
            var yymmdd = GetDestinationFileName(fileIdentifier, "submit");
            var destinationLocation = Path.Combine(ProcDirectory, yymmdd);
            ProcDirectory.EnsureDirectory();
            logger.LogTrace("Saving original message to {Path}", destinationLocation);
            File.Copy(sourceFileLocation, destinationLocation, true);
            if (File.Exists(sourceFileLocation))
            {
                File.Delete(sourceFileLocation);
            }
        }
        /// <summary>
        /// Only downloaded messages are written to out; acks and nacks go to proc.
        /// </summary>
        void ProcessResponseMessage(ICustomsMessage result, string fileIdentifier)
        {
            var destFileName = GetDestinationFileName(fileIdentifier, "response");
            string xmlString = CustomsSystem.ToXmlString(result, true);
            var fileTargetLocation = Path.Combine(OutDirectory, destFileName);
            logger.LogTrace("Saving response message to {Path}", fileTargetLocation);
            File.WriteAllText(fileTargetLocation, xmlString);
        }
        void ProcessRequestResultMessage(IResponseMessage result, string fileIdentifier)
        {
            // A Rejection produces a "nack" file and any other response produces an "ack" file.
            var purpose = result is Rejection ? "nack" : "ack";
            var requestName = GetDestinationFileName(fileIdentifier, purpose);
            string ackString = CustomsSystem.ToXmlString(result, true);
            var ackFile = Path.Combine(ProcDirectory, requestName);
            logger.LogInformation("Saving request response {Purpose} message to {Path}", purpose, ackFile);
            File.WriteAllText(ackFile, ackString);
        }
        /// <summary>
        /// The error is logged first. Rejection.FromException then turns the exception into a
        /// rejection message, which is saved like any other response.
        /// </summary>
        void ProcessErrorMessage(string fileIdentifier, Exception ex)
        {
            logger.LogError(ex, ex.GetDisplayMessage(2), null);
            var exceptionMessage = ex.GetDisplayMessage(2);
            var ack = Rejection.FromException(ex);
            ProcessRequestResultMessage(ack, fileIdentifier);
        }
        /// <summary>
        /// File names follow the pattern TIN_identifier_purpose.xml, where purpose is submit, ack,
        /// nack or response.
        /// </summary>
        private string GetDestinationFileName(string fileIdentifier, string purpose = "submit")
        {
            return arguments.TIN + "_" + fileIdentifier + "_" + purpose + ".xml";
        }

        /// <summary>
        /// Downloading takes two calls. GetMessageList searches from 30 days ago to tomorrow for
        /// MessageID to find the envelope, and GetMessage then downloads with that envelope. The
        /// ack from the second call and the message body are both saved under MessageID.
        /// </summary>
        void HandleGet()
        {
            logger.LogInformation("Entering HandleGet");
            var destFileName = arguments.MessageID;
            try
            {

                logger.LogTrace("Create Request");

                EmvRequest request = GetEmvRequest(r =>
                {
                    r.Filter.DateFrom = DateTime.Now.AddDays(-30);
                    r.Filter.DateTo = DateTime.Now.AddDays(1);
                    r.Filter.DocId = arguments.MessageID;
                });
                IResponseMessage result = null;
                ICustomsMessageEnvelope envelope = null;
                logger.LogTrace("Querying EMV repository");
                (result, envelope) = FetchRequestResultAndEnvelope(() => emvClient.GetMessageList(request));

                logger.LogTrace("Create GetMessage request");

                request = GetEmvRequest(r =>
                {
                    // The as cast gives null when the listed envelope is not an
                    // EmvMessageEnvelope.
                    r.MessageEnvelope = envelope as EmvMessageEnvelope;
                    r.Filter.DocId = arguments.MessageID;
                });
                logger.LogTrace("Downloading message");

                (result, envelope) = FetchRequestResultAndEnvelope(() => emvClient.GetMessage(request));

                // The first call's result is overwritten, so only the GetMessage acknowledgement
                // is saved.
                ProcessRequestResultMessage(result, destFileName);

                // The message is cast to the Idais type to match the Idais customs-system filter
                // set in GetEmvRequest.
                var idaisEnvelope = envelope.Message as IdaisMessageBase;

                ProcessResponseMessage(idaisEnvelope, destFileName);

            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception ex)
            {
                ProcessErrorMessage(destFileName, ex);
            }

            (IResponseMessage RequestResult, ICustomsMessageEnvelope Envelope) FetchRequestResultAndEnvelope(Func<EmvResponse> action)
            {
                var emvResponse = action();
                if (emvResponse.Type != EmvResponseType.OK)
                {
                    throw new EmvResponseException(emvResponse);
                }
                var result = FetchRequestResult(emvResponse);
                var envelope = SelectEnvelope(emvResponse);

                return (result, envelope);
            }
            IResponseMessage FetchRequestResult(EmvResponse source)
            {
                var result = source?.ResponseMessage;
                if (result == null && source.Type != EmvResponseType.OK)
                {
                    throw new InvalidOperationException($"EMV GetMessageList failed with response type: {source.Type}");
                }
                return result;
            }
            ICustomsMessageEnvelope SelectEnvelope(EmvResponse source)
            {
                ICustomsMessageEnvelope envelope = null;
                // With exactly one result, that envelope is used whatever its ResponseTo holds.
                // With several, the first whose ResponseTo equals MessageID is chosen. For
                // example, from three listed envelopes only the one answering MessageID is taken.
                // If none matches, or the list is empty, an exception is thrown.
                if (source?.ResultMessages?.Count() == 1)
                {
                    envelope = source?.ResultMessages?.FirstOrDefault();
                }
                else
                {
                    envelope = source?.ResultMessages?.FirstOrDefault(item => item.ResponseTo == arguments.MessageID);
                }
                if (envelope == null)
                {
                    throw new InvalidOperationException("Document with identifier " + arguments.MessageID + " not found");
                }
                return envelope;
            }
        }
        /// <summary>
        /// Errors that reach Run are saved under the fixed identifier "fatal", for example
        /// 12345_fatal_nack.xml in proc.
        /// </summary>
        void HandleError(Exception ex)
        {
            var destFileName = "fatal";
            ProcessErrorMessage(destFileName, ex);
        }
    }

}
