using System.Text;

namespace Fendezo.Melreno.Emv.Service
{
    /// <summary>
    /// Fills the gateway requests from an EmvRequest, with the header of the client's session.
    /// </summary>
    public static class EmvServiceFillExtensions
    {
        /// <summary>
        /// The message goes as the UTF-8 bytes of the envelope's XML, named by its root element.
        /// </summary>
        public static void Fill(this SubmitMessageType submitMessage, EmvSystemClient client, EmvRequest request)
        {
            EmvEndPointExtensions.FillHeader(submitMessage, client, request.TypeOfIdentifier);
            var envelope = request.MessageEnvelope;
            submitMessage.Name = envelope.GetRootName();
            submitMessage.Content = Encoding.UTF8.GetBytes(envelope.Xml);
        }

        /// <summary>
        /// The filter's document id and dates narrow the list; those left empty are not sent.
        /// </summary>
        public static void Fill(this GetMessageListType getMessageList, EmvSystemClient client, EmvRequest request)
        {
            EmvEndPointExtensions.FillHeader(getMessageList, client, request.TypeOfIdentifier);
            var filter = request.Filter;
            if (!string.IsNullOrWhiteSpace(filter?.DocId))
            {
                getMessageList.DocID = filter.DocId;
            }
            if (filter?.DateFrom != null)
            {
                getMessageList.DateFrom = filter.DateFrom.Value;
                getMessageList.DateFromSpecified = true;
            }
            if (filter?.DateTo != null)
            {
                getMessageList.DateTo = filter.DateTo.Value;
                getMessageList.DateToSpecified = true;
            }
        }

        /// <summary>
        /// Asks for the document the envelope was listed under: its gateway id (MetaId), or its
        /// own id when it has none.
        /// </summary>
        public static void Fill(this GetMessageType getMessage, EmvSystemClient client, EmvRequest request)
        {
            EmvEndPointExtensions.FillHeader(getMessage, client, request.TypeOfIdentifier);
            var envelope = request.MessageEnvelope;
            getMessage.DocID = string.IsNullOrWhiteSpace(envelope?.MetaId) ? envelope?.Id : envelope.MetaId;
        }
    }
}
