/*
 * Sends one mail through SmtpClientDefault to an SMTP receiver running in the same process, then
 * parses the captured DATA back with MailMessageExtensions.FromRawContent. The test checks that
 * the sender, the recipient, a non-ASCII subject and body, and a CSV attachment all survive the
 * round trip. The receiver task is started before the client connects. The listener stays open
 * until the finally block stops it.
 */
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Fendezo.Framework.Core.Mail;
using Xunit;

namespace Fendezo.Tests.Messaging
{
    public class MailTests
    {
        /// <summary>
        /// A minimal SMTP receiver on a free loopback port: it takes one mail and returns its raw
        /// DATA with the dot-stuffing undone.
        /// </summary>
        private static Task<byte[]> ReceiveOneMail(TcpListener listener)
        {
            // The receiver runs on a pool thread because AcceptTcpClient and ReadLine block, while
            // the test thread drives the client side of the same conversation.
            return Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                using (var stream = client.GetStream())
                {
                    // Lines are read with the same code page that turns the collected text back
                    // into bytes at the end, so reading and the final conversion use one encoding.
                    var reader = new StreamReader(stream, Encoding.GetEncoding(28591));
                    // SMTP replies need CRLF line ends. AutoFlush sends each reply at once;
                    // otherwise the client would wait for a greeting or status that sits in the
                    // buffer.
                    var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                    var data = new StringBuilder();
                    // The greeting is sent first, because an SMTP client reads it before sending
                    // any command.
                    writer.WriteLine("220 localhost ready");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Commands are compared in upper case, so "data" and "DATA" are handled
                        // alike.
                        string command = line.ToUpperInvariant();
                        if (command.StartsWith("DATA"))
                        {
                            writer.WriteLine("354 go ahead");
                            // A line holding only a dot ends the DATA section. Every other line is
                            // kept with CRLF restored and one leading dot dropped, so a body line
                            // sent as "..dotted line" comes back as ".dotted line".
                            while ((line = reader.ReadLine()) != ".")
                                data.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
                            writer.WriteLine("250 queued");
                        }
                        else if (command.StartsWith("QUIT"))
                        {
                            writer.WriteLine("221 bye");
                            // Leaving the loop after QUIT ends the task, and only then does its
                            // result become available to the test.
                            break;
                        }
                        else
                        {
                            // Any other command, such as the greeting or the envelope commands,
                            // gets a plain success reply.
                            writer.WriteLine("250 ok");
                        }
                    }
                    return Encoding.GetEncoding(28591).GetBytes(data.ToString());
                }
            });
        }

        [Fact]
        public void SmtpClientDefault_SendsAMailThatIsReceivedAndParsedBack()
        {
            // Port 0 lets the operating system pick a free loopback port, which is read back from
            // LocalEndpoint once the listener has started.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                // The listener is already started, so the client's connection is queued even if
                // the receiver task has not reached AcceptTcpClient yet.
                var received = ReceiveOneMail(listener);
                ISmtpClient client = new SmtpClientDefault();
                client.Host = "localhost";
                client.Port = ((IPEndPoint)listener.LocalEndpoint).Port;

                // The non-ASCII characters in subject and body, and the body line that begins with
                // a dot, test header encoding, UTF-8 body encoding and dot-stuffing together.
                var mail = new MailMessage("sender@example.test", "receiver@example.test",
                    "Sąskaita Nr. 5", "Line one\r\n.dotted line\r\nŽinutė");
                mail.BodyEncoding = Encoding.UTF8;
                mail.Attachments.Add(new Attachment(new MemoryStream(Encoding.ASCII.GetBytes("a;b")), "data.csv", "text/csv"));
                client.SendMessage(mail);

                // The wait is bounded at 10000 ms, so a conversation that never reaches QUIT fails
                // the test instead of hanging it.
                Assert.True(received.Wait(10000));
                var parsed = MailMessageExtensions.FromRawContent(received.Result);

                Assert.Equal("sender@example.test", parsed.From.Address);
                Assert.Equal("receiver@example.test", Assert.Single(parsed.To).Address);
                Assert.Equal("Sąskaita Nr. 5", parsed.Subject);
                Assert.Equal("Line one\r\n.dotted line\r\nŽinutė", parsed.Body);
                var attachment = Assert.Single(parsed.Attachments);
                Assert.Equal("data.csv", attachment.Name);
                // The attachment's stream should read back exactly the three ASCII characters
                // written into it.
                Assert.Equal("a;b", new StreamReader(attachment.ContentStream).ReadToEnd());
            }
            finally
            {
                // Stopping in finally releases the port even when an assertion fails.
                listener.Stop();
            }
        }
    }
}
