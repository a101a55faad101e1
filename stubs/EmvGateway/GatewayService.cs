// Stands for the customs EMV S2S gateway's own work (see Program.cs): it issues login tickets,
// confirms a login only when the ticket comes back signed (XML-DSig, enveloped, certificate in
// KeyInfo) by a certificate its settings file names, answers with that user's representative and
// delegations from the settings, keeps every submitted message in memory, and lists and returns them
// to the traders they were submitted for. Results use the gateway's result code "1" for success.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text.Json;
using System.Xml;
using Fendezo.Melreno.Emv.Service;

namespace EmvGateway
{
    /// <summary>
    /// The stand-in's settings file (JSON): the ticket lifetime and the users allowed to log in, each by certificate thumbprint with the representative's
    /// number and the traders it is delegated by.
    /// </summary>
    public class GatewaySettings
    {
        public int TicketLifetimeSeconds { get; set; } = 1800;
        public RepresentativeSettings[] Representatives { get; set; } = new RepresentativeSettings[0];

        public static GatewaySettings Load(string path) =>
            JsonSerializer.Deserialize<GatewaySettings>(File.ReadAllText(path), new JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip });
    }

    public class RepresentativeSettings
    {
        public string Thumbprint { get; set; }
        public string Rin { get; set; }
        public DelegationType[] DelegateOf { get; set; } = new DelegationType[0];
    }

    public class GatewayService
    {
        public const string Namespace = "urn:esb-gateway:s2s";
        const string TicketNamespace = "urn:mdas-services:CustomsGateway:Types:SystemService";
        const string Success = "1";
        const string Failure = "0";

        class Session
        {
            public RepresentativeSettings User;
            public DateTime LastUse;
        }

        class StoredMessage
        {
            public string DocId;
            public string Tin;
            public string Name;
            public byte[] Content;
            public DateTime Time;
        }

        readonly GatewaySettings settings;
        readonly ConcurrentDictionary<string, DateTime> issuedTickets = new ConcurrentDictionary<string, DateTime>();
        readonly ConcurrentDictionary<string, Session> sessions = new ConcurrentDictionary<string, Session>();
        readonly List<StoredMessage> messages = new List<StoredMessage>();

        public GatewayService(GatewaySettings settings)
        {
            this.settings = settings;
        }

        TimeSpan TicketLifetime => TimeSpan.FromSeconds(settings.TicketLifetimeSeconds);

        static string NewTicket() => Convert.ToHexString(RandomNumberGenerator.GetBytes(24));

        static ResultType Ok() => new ResultType { resultCode = Success };

        static ResultType Error(string source, string description) => new ResultType
        {
            resultCode = Failure,
            ResponseInformation = new[] { new ResponseInformationType { Level = ResponseLevelType.ERROR, Source = source, Description = description } }
        };

        public InitiateLoginResponseType InitiateLogin(InitiateLoginType request)
        {
            var ticket = NewTicket();
            issuedTickets[ticket] = DateTime.Now;
            return new InitiateLoginResponseType { Result = Ok(), ticket = ticket };
        }

        public ConfirmLoginResponse ConfirmLogin(ConfirmLoginType request)
        {
            var result = Ok();
            var user = CheckSignedTicket(request.SignedTicket, ref result);
            if (user == null)
            {
                return new ConfirmLoginResponse { Result = result };
            }
            var ticket = NewTicket();
            sessions[ticket] = new Session { User = user, LastUse = DateTime.Now };
            return new ConfirmLoginResponse
            {
                Result = result,
                ticket = ticket,
                Representative = new RepresentativeProfileType { rin = user.Rin, DelegateOf = user.DelegateOf }
            };
        }

        /// <summary>
        /// The signed ticket is the client's TicketEnvelope document with one enveloped signature over
        /// the whole document; the ticket must be one issued here and not used yet, the signature must
        /// verify with the certificate it carries, and that certificate must belong to a known user.
        /// </summary>
        RepresentativeSettings CheckSignedTicket(byte[] signedTicket, ref ResultType result)
        {
            var document = new XmlDocument { PreserveWhitespace = true };
            try
            {
                document.LoadXml(System.Text.Encoding.UTF8.GetString(signedTicket ?? new byte[0]).TrimStart('\uFEFF'));
            }
            catch (XmlException exception)
            {
                result = Error("SignedTicket", "Signed ticket is not XML: " + exception.Message);
                return null;
            }

            var ticket = document.DocumentElement?.GetElementsByTagName("ticket", TicketNamespace).Cast<XmlElement>().FirstOrDefault()?.InnerText;
            if (ticket == null || !issuedTickets.TryRemove(ticket, out var issued) || DateTime.Now - issued > TicketLifetime)
            {
                result = Error("ticket", "Ticket was not issued by InitiateLogin, is used already or has expired");
                return null;
            }

            var signatures = document.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
            if (signatures.Count != 1)
            {
                result = Error("SignedTicket", "Signed ticket must hold one signature");
                return null;
            }
            var signedXml = new SignedXml(document);
            signedXml.LoadXml((XmlElement)signatures[0]);
            var certificate = signedXml.KeyInfo.OfType<KeyInfoX509Data>().SelectMany(data => data.Certificates.Cast<X509Certificate2>()).FirstOrDefault();
            var coversDocument = signedXml.SignedInfo.References.Cast<Reference>().Any(reference => reference.Uri == "");
            if (certificate == null || !coversDocument || !signedXml.CheckSignature(certificate, true))
            {
                result = Error("SignedTicket", "Ticket signature does not verify");
                return null;
            }
            if (DateTime.Now < certificate.NotBefore || DateTime.Now > certificate.NotAfter)
            {
                result = Error("certificate", "Certificate " + certificate.Subject + " is not valid now");
                return null;
            }
            var user = settings.Representatives.FirstOrDefault(item => string.Equals(item.Thumbprint, certificate.Thumbprint, StringComparison.OrdinalIgnoreCase));
            if (user == null)
            {
                result = Error("certificate", "Certificate " + certificate.Subject + " is not registered with the gateway");
            }
            return user;
        }

        /// <summary>
        /// A request's header must carry a live session ticket (each use extends it) and a trader the
        /// session's representative is delegated by, under the identifier type the header names.
        /// </summary>
        Session CheckHeader(HeaderType header, ref ResultType result)
        {
            if (header?.ticket == null || !sessions.TryGetValue(header.ticket, out var session) || DateTime.Now - session.LastUse > TicketLifetime)
            {
                if (header?.ticket != null)
                {
                    sessions.TryRemove(header.ticket, out _);
                }
                result = Error("ticket", "Ticket is not valid, log in again");
                return null;
            }
            session.LastUse = DateTime.Now;
            var delegated = session.User.DelegateOf?.SelectMany(item => item.TraderIdentifier ?? new TraderIdentifierType[0])
                .Any(item => item.tin == header.tin && string.Equals(item.typeOfIdentifier, header.typeOfIdentifier, StringComparison.OrdinalIgnoreCase)) == true;
            if (!delegated)
            {
                result = Error("tin", $"Representative {session.User.Rin} is not delegated by {header.typeOfIdentifier} {header.tin}");
                return null;
            }
            return session;
        }

        public SubmitMessageResponseType SubmitMessage(SubmitMessageType request)
        {
            var result = Ok();
            if (CheckHeader(request.Header, ref result) == null)
            {
                return new SubmitMessageResponseType { Result = result };
            }
            try
            {
                new XmlDocument().Load(new MemoryStream(request.Content ?? new byte[0]));
            }
            catch (XmlException exception)
            {
                return new SubmitMessageResponseType { Result = Error("Content", "Message is not XML: " + exception.Message) };
            }
            var message = new StoredMessage
            {
                DocId = Guid.NewGuid().ToString(),
                Tin = request.Header.tin,
                Name = request.Name,
                Content = request.Content,
                Time = DateTime.Now
            };
            lock (messages)
            {
                messages.Add(message);
            }
            return new SubmitMessageResponseType { Result = result, MetaData = Fill(new SubmitMessageResponseTypeMetaData { DocID = message.DocId }, message) };
        }

        public GetMessageListResponseType GetMessageList(GetMessageListType request)
        {
            var result = Ok();
            if (CheckHeader(request.Header, ref result) == null)
            {
                return new GetMessageListResponseType { Result = result };
            }
            StoredMessage[] found;
            lock (messages)
            {
                found = messages.Where(item => item.Tin == request.Header.tin
                    && (string.IsNullOrEmpty(request.DocID) || item.DocId == request.DocID)
                    && (!request.DateFromSpecified || item.Time >= request.DateFrom)
                    && (!request.DateToSpecified || item.Time <= request.DateTo)).ToArray();
            }
            return new GetMessageListResponseType
            {
                Result = result,
                MetaData = found.Select(item => Fill(new GetMessageListResponseTypeMetaData { DocID = item.DocId }, item)).ToArray()
            };
        }

        public GetMessageResponseType GetMessage(GetMessageType request)
        {
            var result = Ok();
            if (CheckHeader(request.Header, ref result) == null)
            {
                return new GetMessageResponseType { Result = result };
            }
            StoredMessage found;
            lock (messages)
            {
                found = messages.FirstOrDefault(item => item.Tin == request.Header.tin && item.DocId == request.DocID);
            }
            if (found == null)
            {
                return new GetMessageResponseType { Result = Error("DocID", $"Message {request.DocID} not found") };
            }
            return new GetMessageResponseType
            {
                Result = result,
                Message = new MessageType { MetaData = Fill(new MessageTypeMetaData { DocID = found.DocId }, found), Content = found.Content }
            };
        }

        /// <summary>
        /// A kept message is described by its name and time; it was sent by a trader through S2S.
        /// </summary>
        static T Fill<T>(T metaData, StoredMessage message) where T : MetaDataType
        {
            metaData.Name = message.Name;
            metaData.Time = message.Time;
            metaData.Sender = new PartyType { domain = "S2S" };
            return metaData;
        }
    }
}
