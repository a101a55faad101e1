/*
 * Declares a mail client with host, port and credentials that saves or sends a MailMessage, or
 * sends one built from plain strings.
 */
using System.Net;
using System.Net.Mail;

namespace Fendezo.Framework.Core.Mail
{
    public interface ISmtpClient
    {
        ICredentialsByHost Credentials { get; set; }
        bool UseDefaultCredentials { get; set; }
        int Port { get; set; }
        string Host { get; set; }

        void Save(MailMessage message, string fileName);
        void SendMessage(MailMessage message);
        void Send(string from, string recipients, string subject, string body);
    }
}
