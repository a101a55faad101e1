using System;
using System.Collections.Generic;
using System.Linq;
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.Emv.Service;
using Fendezo.Melreno.Mdas.Acknowledgement;
using Fendezo.Melreno.Mdas.Rejection;

namespace Fendezo.Melreno.Emv
{
    /// <summary>
    /// Outcome of one gateway operation: its type, the acknowledgement or rejection that answers
    /// it, the messages it brought back and, for a failure on this side, the exception.
    /// </summary>
    public class EmvResponse
    {
        /// <summary>
        /// The gateway's result code for success.
        /// </summary>
        public const string SuccessResultCode = "1";

        public EmvResponseType Type { get; set; }

        public Exception Exception { get; private set; }

        public IResponseMessage ResponseMessage { get; set; }

        public IEnumerable<ICustomsMessageEnvelope> ResultMessages { get; set; } = new ICustomsMessageEnvelope[0];

        /// <summary>
        /// The gateway refused the session ticket, so a new login is needed.
        /// </summary>
        public bool IsTicketError { get; private set; }

        public bool IsLoggedWithTicket { get; set; }

        /// <summary>
        /// Success answered by an acknowledgement stamped now.
        /// </summary>
        public void FillOk()
        {
            Type = EmvResponseType.Ok;
            ResponseMessage = new Acknowledgement { Header = new Mdas.Acknowledgement.Header { time = DateTime.Now } };
        }

        /// <summary>
        /// A gateway result: success for result code "1", otherwise an error answered by a
        /// rejection that lists the gateway's response information (or, when it sent none, names
        /// the result code). A piece of information whose source is the ticket marks a ticket
        /// error.
        /// </summary>
        public void Fill(ResultType result)
        {
            if (result?.resultCode == SuccessResultCode)
            {
                FillOk();
                return;
            }

            Type = EmvResponseType.Error;
            if (result?.ResponseInformation == null)
            {
                ResponseMessage = Rejection.FromString($"EM-Vartai result code {result?.resultCode}");
                return;
            }
            ResponseMessage = Rejection.FromEmvServiceResultType(result);
            IsTicketError = result.ResponseInformation.Any(item => string.Equals(item?.Source, "ticket", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// A failure on this side, answered by a rejection made from the exception.
        /// </summary>
        public void Fill(Exception exception)
        {
            Type = EmvResponseType.Exception;
            Exception = exception;
            ResponseMessage = Rejection.FromException(exception);
        }

        /// <summary>
        /// A submitted message: on success the acknowledgement carries the id the gateway gave it
        /// and the envelope built from the reply's metadata is the one result message.
        /// </summary>
        public void Fill(SubmitMessageResponseType response)
        {
            Fill(response?.Result);
            if (Type != EmvResponseType.Ok)
            {
                return;
            }

            var envelope = new EmvMessageEnvelope();
            if (response.MetaData != null)
            {
                envelope.Fill(response);
            }
            Acknowledge(envelope);
        }

        /// <summary>
        /// A message list: on success one envelope (metadata only) per listed message.
        /// </summary>
        public void Fill(GetMessageListResponseType response)
        {
            Fill(response?.Result);
            if (Type != EmvResponseType.Ok)
            {
                return;
            }
            ResultMessages = EmvMessageEnvelope.Create(response).ToArray();
        }

        /// <summary>
        /// A downloaded message, already filled into its envelope.
        /// </summary>
        public void Fill(GetMessageResponseType response, EmvMessageEnvelope envelope)
        {
            Fill(response?.Result);
            if (Type != EmvResponseType.Ok)
            {
                return;
            }
            Acknowledge(envelope);
        }

        private void Acknowledge(EmvMessageEnvelope envelope)
        {
            var acknowledgement = (Acknowledgement)ResponseMessage;
            acknowledgement.messageId = string.IsNullOrWhiteSpace(envelope.MetaId) ? envelope.Id : envelope.MetaId;
            acknowledgement.Header.lrn = envelope.Lrn;
            acknowledgement.Header.mrn = envelope.Mrn;
            ResultMessages = new ICustomsMessageEnvelope[] { envelope };
        }
    }
}
