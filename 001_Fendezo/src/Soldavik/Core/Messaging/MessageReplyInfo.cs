/*
 * Outcome carried as the body of a reply: a status plus a text and a stack trace. Error replies
 * fill these from the exception; success replies use Ok with empty strings.
 */
namespace Fendezo.Soldavik.Core.Messaging
{
    public struct MessageReplyInfo
    {
        private MessageReplyStatus status;
        public MessageReplyStatus Status
        {
            get { return status; }
            set { status = value; }
        }
        private string message;
        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        private string stackTrace;
        public string StackTrace
        {
            get { return stackTrace; }
            set { stackTrace = value; }
        }

        /// <summary>
        /// The router reads Status: Expired and Error send the reply to special channels.
        /// </summary>
        public MessageReplyInfo(MessageReplyStatus status, string message, string stackTrace)
        {
            this.status = status;
            this.message = message;
            this.stackTrace = stackTrace;
        }
    }
}
