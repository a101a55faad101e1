/*
 * Contract for a web-service client that sends EmvRequest calls to initialize, submit, fetch or
 * list messages and returns EmvResponse results. It keeps a session ticket with its start time,
 * which GetTicketInfo reads and UpdateTicketInfo replaces, and it raises events for request
 * logging.
 */
using Fendezo.Melreno.Emv;
using System;
using System.Security.Cryptography.X509Certificates;

namespace Fendezo.MDAS
{
    public interface IS2SWebServiceClient
    {
        X509Certificate2 ApplicationCertificate { get; }
        event EventHandler LogMDASrequestOnServerEvent;
        event Action<Type, byte[]> LogRequestEvent;

        EmvResponse GetMessage(EmvRequest initialRequest);
        EmvResponse GetMessageList(EmvRequest initialRequest);
        (string ticket, DateTime ticketStartTime) GetTicketInfo();
        EmvResponse InitEnviroment(EmvRequest initialRequest);
        void LogMDASrequestOnServer(object sender, EventArgs e);
        bool Ping();
        EmvResponse SubmitMessage(EmvRequest initialRequest, DigitalSignature certToSign = null);
        void UpdateTicketInfo(string ticketString, DateTime ticketStartTime);
    }
}
