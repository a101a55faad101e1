/*
 * Simulates the EMV web service client against the Repository folder under the configured home
 * path, with no network calls. SubmitMessage saves the submitted XML there and at once writes a
 * processing-result XML named after a newly generated message ID. GetMessage and GetMessageList
 * then find that result file by the filter's document ID and return its XML in an envelope.
 * InitEnviroment checks the user certificate and issues a new ticket, which GetTicketInfo reads
 * and UpdateTicketInfo overwrites. The suffix of the submitted LRN decides whether the prepared
 * answer is a structure error, a rejection or an acceptance.
 */
using System;
using System.IO;
using System.Linq;
using Fendezo.Melreno.Emv;
using Fendezo.MDAS;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Extensions.Logging;
using Fendezo.Intrastat.Report.ProcessingResult;
using Fendezo.Melreno.Customs.Messages;

namespace Fendezo.Intrastat.Core.Application
{
    public class EmvSystemClientMock : IS2SWebServiceClient
    {
        private readonly EmvBridgeApplicationArguments arguments;
        private readonly ILogger logger;

        /// <summary>
        /// Recomputed on each access from arguments.HomePath, so the folder follows the current
        /// arguments; a HomePath of "home" gives "home" joined with "Repository" by the platform's
        /// path separator.
        /// </summary>
        public string RepostoryPath => Path.Combine(arguments.HomePath, "Repository");


        public EmvSystemClientMock(EmvBridgeApplicationArguments arguments, ILoggerFactory logger)
        {
            this.arguments = arguments;
            // The logger category is the runtime type, so subclasses log under their own name.
            this.logger = logger.CreateLogger(this.GetType()); 
        }

        public X509Certificate2 ApplicationCertificate => null;


        /// <summary>
        /// Stays empty with DateTime.MinValue until InitEnviroment or UpdateTicketInfo sets it.
        /// </summary>
        private string ticket = "";
        private DateTime ticketStartTime = DateTime.MinValue;

        public event EventHandler LogMDASrequestOnServerEvent;
        public event Action<Type, byte[]> LogRequestEvent;
        public void LogRequest(Object request)
        {
            // Only the request type is reported, with an empty byte array; a null request throws
            // on GetType.
            LogRequestEvent?.Invoke( request.GetType(),new byte[0]);
        }
        public void LogMDASrequestOnServer()
        {
            LogMDASrequestOnServerEvent?.Invoke(this, EventArgs.Empty);
        }

        public Fendezo.Melreno.Emv.EmvResponse GetMessage(Fendezo.Melreno.Emv.EmvRequest request)
        {
            // Shares the lookup of GetMessageList, so both return the same result for the same
            // filter.
            return GetMessageList(request);
        }

        public Fendezo.Melreno.Emv.EmvResponse GetMessageList(Fendezo.Melreno.Emv.EmvRequest request)
        {
            var messageId = request.Filter.DocId;
            // Directory.GetFiles throws if the Repository folder does not exist yet, as happens
            // before any SubmitMessage.
            var files = Directory.GetFiles(RepostoryPath, "*.xml", SearchOption.TopDirectoryOnly);
            // Only the file name is lowercased, and the match is a prefix: DocId "ab12" matches
            // "response_ab12_<timestamp>.xml". A shorter ID such as "ab" could match another
            // message's file, and FirstOrDefault takes the first one found in enumeration order.
            var file = files.FirstOrDefault(item => Path.GetFileNameWithoutExtension(item).ToLower().StartsWith($"response_{messageId}"));
            // With no matching file the response is still OK and carries an empty message array.
            ICustomsMessageEnvelope[] messageEnvelopes = new ICustomsMessageEnvelope[0];
            if (file != null)
            {
                var xml = File.ReadAllText(file);
                new Fendezo.Melreno.Emv.EmvMessageEnvelope().Xml = xml;
                messageEnvelopes = new ICustomsMessageEnvelope[] { new Fendezo.Melreno.Emv.EmvMessageEnvelope() { Xml = xml } };
            }
            var response = new Fendezo.Melreno.Emv.EmvResponse();
            response.FillOk();
            response.ResultMessages = messageEnvelopes;
            return response;
        }

        public (string ticket, DateTime ticketStartTime) GetTicketInfo()
        {
            return (ticket, ticketStartTime);
        }

        public Fendezo.Melreno.Emv.EmvResponse InitEnviroment(Fendezo.Melreno.Emv.EmvRequest request)
        {
            logger.LogInformation("Initializing environment for user certificate: {UserCertificate}", request.Connection.UserCertificate);
            DigitalSignature signature = new DigitalSignature();
            // Null, empty and whitespace-only certificates all throw here, before any ticket is
            // issued.
            if (String.IsNullOrWhiteSpace(request.Connection.UserCertificate))
            {
                throw new InvalidOperationException("User certificate is required");
            }

            if (!String.IsNullOrEmpty(request.Connection.UserCertificate))
            {
                signature.InitEnviroment(request.Connection.UserCertificate);
            }

            var result = new Fendezo.Melreno.Emv.EmvResponse();
            result.FillOk();
            // Each successful call replaces the ticket with 32 lowercase hex characters and stamps
            // it with local time.
            ticket = Guid.NewGuid().ToString("N");
            ticketStartTime = DateTime.Now;
            return result;
        }

        /// <summary>
        /// Has the EventHandler shape and only writes a log line.
        /// </summary>
        public void LogMDASrequestOnServer(object sender, EventArgs e)
        {
            logger.LogInformation("MDAS request logged on server");
        }

        public bool Ping()
        {
            logger.LogInformation("Pinging EMV system");
            // Always reports the system as reachable.
            return true;
        }

        public Fendezo.Melreno.Emv.EmvResponse SubmitMessage(Fendezo.Melreno.Emv.EmvRequest request, DigitalSignature certToSign = null)
        {
            logger.LogInformation("Submitting message to EMV system");
            RepostoryPath.EnsureDirectory();
            // The "N" format yields lowercase hex, which matches the lowercased file names
            // compared in GetMessageList.
            var messageId = Guid.NewGuid().ToString("N");
            // The fallback is used only when choosing the answer; the file name below uses the raw
            // Lrn, so a null Lrn with Tin "LT1" gives "LT1__submit_<timestamp>.xml".
            var lrn = request.MessageEnvelope.Lrn ?? "unknown_lrn";
            // The timestamp has one-second resolution, so two submits with the same TIN and LRN in
            // one second write to the same file, and File.WriteAllText overwrites the first.
            var submitFileName = $"{request.MessageEnvelope.Tin}_{request.MessageEnvelope.Lrn}_submit_{DateTime.Now:yyyyMMdd_HHmmss}.xml";
            File.WriteAllText(Path.Combine(RepostoryPath, submitFileName), request.MessageEnvelope.Xml);
            var addrema = new Fendezo.Melreno.Emv.EmvResponse();
            addrema.FillOk();
            (addrema.ResponseMessage as Fendezo.Melreno.Mdas.Acknowledgement.Acknowledgement).messageId = messageId;

            // The answer is written before returning, so a GetMessageList call with the returned
            // message ID finds it at once.
            PrepareAnswer(lrn, messageId);
            return addrema;
        }

        private void PrepareAnswer(string lrn, string messageId)
        {
            var resposeRequest = new INTRASTATReportProcessingResultCT()
            {
                CorrelationMessageIdentifier = messageId,                
            };
            // Suffixes are tested in order and case-sensitively: "EXC" gives a bare text item in
            // place of a structured result, "ERR" a rejection, and anything else an acceptance.
            if(lrn.EndsWith("EXC"))
            {
                resposeRequest.Item = "Klaida struktūroje";
            } else
            if (lrn.EndsWith("ERR"))
            {
                // For lrn "A1ERR" this yields registration number "A1ERR_RESP", version "1",
                // status Null and three triggered rules.
                resposeRequest.Item = new CorrectStructureProcessingResultCT()
                {
                    CustomsDocumentRegistration = new DocumentRegistrationCT()
                    {
                       RegistrationNumber = lrn + "_RESP",                        
                       VersionNumber = "1"
                    },
                    ProcessingResult = new ProcessingResultCT()
                    {
                        ReportVersionStatus = ReportVersionStatusST.Null,
                        ReportProcessingMessage = "Ataskaita atmesta dėl kritinių verslo logikos klaidų",                        
                        TriggeredValidationRuleList = new TriggeredValidationRuleCT[]
                        {
                        new TriggeredValidationRuleCT()
                        {
                            // Rules cover report items 1 to 3; items 1 and 2 share code VAL001,
                            // and item 3 has VAL002.
                            ReportItemNumber = "1",
                            RuleImpact = RuleImpactST.ERROR,
                            RuleCode = "VAL001",
                            RuleMessage = new RuleMessageCT[] {
                                new RuleMessageCT()
                                {
                                    MessageText = "Invalid value in field: ItemQuantity",
                                }
                            }
                        },
                        new TriggeredValidationRuleCT()
                        {
                            ReportItemNumber = "2",
                            RuleImpact = RuleImpactST.ERROR,
                            RuleCode = "VAL001",
                            RuleMessage = new RuleMessageCT[] {
                                new RuleMessageCT()
                                {
                                    MessageText = "Invalid value in field: ItemQuantity",
                                }
                            }
                        },
                        new TriggeredValidationRuleCT()
                        {
                            ReportItemNumber = "3",
                            RuleImpact = RuleImpactST.ERROR,
                            RuleCode = "VAL002",
                            RuleMessage = new RuleMessageCT[] {
                                new RuleMessageCT()
                                {
                                    MessageText = "Value exceeds maximum allowed: ItemValue",
                                }
                            }
                        }
                        }
                    }
                };
            }
            else            
            {
                // An acceptance carries the same "_RESP" registration number with status Accept
                // and no triggered rules.
                resposeRequest.Item = new CorrectStructureProcessingResultCT()
                {
                    CustomsDocumentRegistration = new DocumentRegistrationCT()
                    {
                        RegistrationNumber = lrn + "_RESP",
                       
                        VersionNumber = "1"
                    },
                    ProcessingResult = new ProcessingResultCT()
                    {
                        ReportVersionStatus = ReportVersionStatusST.Accept,
                        ReportProcessingMessage = "Ataskaita priimta",                        
                    }
                };

            }

            // The "response_" prefix followed by the message ID is the pattern GetMessageList
            // searches for.
            var resposeFileName = $"response_{messageId}_{DateTime.Now:yyyyMMdd_HHmmss}.xml";
            File.WriteAllText(Path.Combine(RepostoryPath, resposeFileName), resposeRequest.ToXmlString(ommitEnvelope: true));

        }

        /// <summary>
        /// Both values are replaced without any check and are returned as given by GetTicketInfo.
        /// </summary>
        public void UpdateTicketInfo(string ticketString, DateTime ticketStartTime)
        {
            this.ticket = ticketString;
            this.ticketStartTime = ticketStartTime;
        }
    }
}
