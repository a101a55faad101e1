/*
 * Provides mail helpers and a default SMTP client. FromRawContent parses raw message bytes with
 * OpenPop and converts them into a MailMessage. Save writes a MailMessage to a file by driving the
 * framework's non-public mail writer through reflection. SmtpClientDefault is a plain SmtpClient
 * whose ISmtpClient members forward to the base class's properties and Send methods.
 */
using OpenPop.Mime;

using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Reflection;

namespace Fendezo.Framework.Core.Mail
{
    public static class MailMessageExtensions
    {
        public static MailMessage FromRawContent(byte[] messageContents)
        {
            var message = new Message(messageContents);
            return message.ToMailMessage();
        }
        /// <summary>
        /// Builds the non-public MailWriter over a file stream and has the message's non-public
        /// Send method write itself into it. Closing the writer afterwards finishes the output.
        /// FileMode.Create replaces any existing file of that name.
        /// </summary>
        public static void Save(this MailMessage self, string fileName)
        {
            var _mailWriterType = typeof(SmtpClient).Assembly.GetType("System.Net.Mail.MailWriter");
            using (var _fileStream = new FileStream(fileName, FileMode.Create))
            {
                // Get reference to c'tor.
                var _mailWriterContructor = _mailWriterType.GetConstructor(
                    BindingFlags.NonPublic | BindingFlags.Instance,
                    null,
                    new[] { typeof(Stream) },
                    null);
                // Construct MailWriter object with our FileStream.
                var _mailWriter = _mailWriterContructor.Invoke(new object[] { _fileStream });

                // Get reference to Send method.
                var _sendMethod = typeof(MailMessage).GetMethod(
                    "Send",
                    BindingFlags.NonPublic | BindingFlags.Instance);

                // If the non-public Send rejects two arguments, it is invoked again with an extra
                // true argument.
                try
                {
                    // Call method Send.
                    _sendMethod.Invoke(
                        self,
                        BindingFlags.NonPublic | BindingFlags.Instance,
                        null,
                        new[] { _mailWriter, true },
                        null);
                }
                catch (TargetParameterCountException)
                {
                    //Retry with an additional Boolean value
                    _sendMethod.Invoke(
                        self,
                        BindingFlags.NonPublic | BindingFlags.Instance,
                        null,
                        new[] { _mailWriter, true, true },
                        null);
                }

                // Finally get reference to Close() method and call it.
                var _closeMethod = _mailWriter.GetType().GetMethod(
                    "Close",
                    BindingFlags.NonPublic | BindingFlags.Instance);
                // The writer is closed inside the using block, so this runs before the file stream
                // is disposed.
                _closeMethod.Invoke(_mailWriter, BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { }, null);
            }
        }
    }

    public class SmtpClientDefault : SmtpClient, ISmtpClient
    {
        public SmtpClientDefault()
        {
        }

        public SmtpClientDefault(string host) : base(host)
        {
        }

        public SmtpClientDefault(string host, int port) : base(host, port)
        {
        }

        /// <summary>
        /// Delegates to the Save extension method, so the message is written to the file and not
        /// sent.
        /// </summary>
        public void Save(MailMessage message, string fileName)
        {
            message.Save(fileName);
        }

        /// <summary>
        /// Virtual, so a subclass can replace the actual sending; the default passes the message to
        /// SmtpClient.Send.
        /// </summary>
        public virtual void SendMessage(MailMessage message)
        {
            this.Send(message);
        }

        /// <summary>
        /// The interface members are implemented explicitly, and each one reads or writes the
        /// matching SmtpClient property.
        /// </summary>
        ICredentialsByHost ISmtpClient.Credentials { get => Credentials; set => Credentials = value; }
        bool ISmtpClient.UseDefaultCredentials { get => UseDefaultCredentials; set => UseDefaultCredentials = value; }
        int ISmtpClient.Port { get => Port; set => Port = value; }
        string ISmtpClient.Host { get => Host; set => Host = value; }

        void ISmtpClient.Send(string from, string recipients, string subject, string body)
        {
            Send(from, recipients, subject, body);
        }
    }
}
