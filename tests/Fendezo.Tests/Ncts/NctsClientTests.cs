/*
 * Drives NctsClient and NctsConnector against a local HTTP listener. Replies are built as a SOAP
 * TRRESP result, optionally followed in a multipart body by a zip of message XML files. The tests
 * check how many requests are made and what they carry. They also check how the client turns
 * replies, a gateway error and an unreachable address into results.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Fendezo.Ncts;
using Fendezo.Tests.Gateway;
using Ionic.Zip;
using Xunit;

namespace Fendezo.Tests.Ncts
{
    /// <summary>
    /// Runs NctsClient against a local gateway stand-in that answers each request with the reply
    /// the test gives it and keeps the request bodies.
    /// </summary>
    public class NctsClientTests
    {
        /// <summary>
        /// The reply queue and the request list are shared between the test thread and the Serve
        /// loop.
        /// </summary>
        private sealed class Gateway : IDisposable
        {
            private readonly HttpListener listener = new HttpListener();
            /// <summary>
            /// One reply is dequeued per request, in the order given to the constructor; once the
            /// queue is empty, an empty body is sent.
            /// </summary>
            private readonly Queue<byte[]> replies = new Queue<byte[]>();
            public readonly List<string> Requests = new List<string>();
            public readonly string Address;

            public Gateway(params byte[][] replies)
            {
                foreach (var reply in replies) this.replies.Enqueue(reply);
                Address = "http://localhost:" + GatewayStandIn.FreePort() + "/trader/";
                listener.Prefixes.Add(Address);
                // A second prefix under axis/services lets the same listener answer requests on
                // that path too.
                listener.Prefixes.Add(Address.Replace("trader", "axis/services"));
                listener.Start();
                // Serve runs in the background, and the listener is already started when the
                // constructor returns.
                Task.Run(Serve);
            }

            private async Task Serve()
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    // GetContextAsync throws once Dispose closes the listener, which ends the
                    // loop.
                    try { context = await listener.GetContextAsync(); } catch { return; }
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    {
                        // Each record starts with the path and the SOAPAction header, with the
                        // body on the next line, so tests can check it with StartsWith and
                        // Contains.
                        lock (Requests) Requests.Add(context.Request.Url.AbsolutePath + " " + context.Request.Headers["SOAPAction"] + "\n" + reader.ReadToEnd());
                    }
                    var body = replies.Count > 0 ? replies.Dequeue() : new byte[0];
                    context.Response.ContentLength64 = body.Length;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            }

            public void Dispose() { listener.Close(); }
        }

        /// <summary>
        /// ResCode and the optional error element are inserted as raw XML into the RESULT element.
        /// </summary>
        private static byte[] Trresp(string resCode, string error = "")
        {
            return Encoding.UTF8.GetBytes("<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"><soapenv:Body>"
                + "<TRRESP><MesSender>NTA.LT</MesSender><MesRecipTIN>LT100</MesRecipTIN><DateOfPrep>20261213</DateOfPrep><TimeOfPrep>1200</TimeOfPrep>"
                + "<MessType>TRRESP</MessType><RESULT><ResCode>" + resCode + "</ResCode>" + error + "</RESULT></TRRESP></soapenv:Body></soapenv:Envelope>");
        }

        /// <summary>
        /// Builds a multipart body: the TRRESP part first, then a zip in which message i is stored
        /// as the entry i.xml.
        /// </summary>
        private static byte[] WithMessages(byte[] trresp, params string[] messages)
        {
            var zip = new MemoryStream();
            using (var file = new ZipFile())
            {
                for (var i = 0; i < messages.Length; i++) file.AddEntry(i + ".xml", Encoding.UTF8.GetBytes(messages[i]));
                file.Save(zip);
            }
            var reply = new MemoryStream();
            void Write(string text) { var b = Encoding.ASCII.GetBytes(text); reply.Write(b, 0, b.Length); }
            // Both parts get the same boundary and binary part headers, and the closing boundary
            // follows the last part.
            foreach (var part in new[] { trresp, zip.ToArray() })
            {
                Write("--uuid:part\r\nContent-Type: application/octet-stream\r\nContent-Transfer-Encoding: binary\r\nContent-Id: <part>\r\n\r\n");
                reply.Write(part, 0, part.Length);
                Write("\r\n");
            }
            Write("--uuid:part--\r\n");
            return reply.ToArray();
        }

        private static NctsClient Client(string address)
        {
            // The password holds angle brackets to check that it is escaped as XML in the request.
            return new NctsClient { Address = address, TIN = "LT100", UserName = "user", Password = "p<w>" };
        }

        [Fact]
        public void GetDocument_AsksAllThenLatestMessages_AndSummarisesTheMovement()
        {
            var declaration = NctsMessageTests.Sample(typeof(Fendezo.Melreno.Ncts.CC015B.CC015BType), "20261210", "0800");
            var release = NctsMessageTests.Sample(typeof(Fendezo.Melreno.Ncts.CC029B.CC029BType), "20261211", "0930");
            // Four replies are queued: the client's all-messages and latest-message requests use
            // the first two, and the connector's status request uses the third.
            using (var gateway = new Gateway(WithMessages(Trresp("0"), release, declaration), WithMessages(Trresp("0"), release), WithMessages(Trresp("0"), release, declaration), WithMessages(Trresp("0"), release)))
            {
                var response = Client(gateway.Address).GetDocument(NctsReferenceType.Lrn, NctsMessageTests.Lrn);

                Assert.Equal(NctsResultType.SUCCESS, response.Result.Type);
                var document = response.Result.Document;
                // The zip holds the release before the declaration, but the document is expected
                // to list CC015B first.
                Assert.Equal(new[] { "CC015B", "CC029B" }, document.Messages.ConvertAll(m => m.Type));
                Assert.Equal(NctsMessageTests.Lrn, document.Lrn);
                Assert.Equal(NctsMessageTests.Mrn, document.Mrn);
                // Status and status date are expected from the latest message, CC029B, and the
                // preparation date from the declaration's sample.
                Assert.Equal("RT", document.Status);
                Assert.Equal(new DateTime(2026, 12, 11, 9, 30, 0), document.StatusDate);
                Assert.Equal(new DateTime(2026, 12, 10, 8, 0, 0), document.PreparationDate);
                Assert.Equal("TIR", document.Type);

                Assert.Equal(2, gateway.Requests.Count);
                Assert.StartsWith("/trader/MessagesRequest SendMessage", gateway.Requests[0]);
                Assert.Contains("<TIN>LT100</TIN>", gateway.Requests[0]);
                Assert.Contains("<Password>p&lt;w&gt;</Password>", gateway.Requests[0]);
                Assert.Contains("<ReqType>DCL</ReqType>", gateway.Requests[0]);
                Assert.Contains("<ReqMode>ALL</ReqMode>", gateway.Requests[0]);
                Assert.Contains("<InputValue>" + NctsMessageTests.Lrn + "</InputValue>", gateway.Requests[0]);
                Assert.Contains("<ReqMode>LST</ReqMode>", gateway.Requests[1]);

                var uri = new Uri(gateway.Address);
                // The connector is built from the host and port of the same listener, without TLS.
                var status = new NctsConnector().GetStatus(new NctsConnectorRequest { Host = uri.Host, Port = uri.Port, IsSecure = false, TIN = "LT100", Lrn = NctsMessageTests.Lrn });
                Assert.Equal("RT", status.DocumentStatus);
                // The connector's request is the third one the listener records.
                Assert.Contains("<InputValue>" + NctsMessageTests.Lrn + "</InputValue>", gateway.Requests[2]);
            }
        }

        [Fact]
        public void SubmitMessage_SendsTheDeclarationAsAttachmentPart_AndReturnsItAsTheDocument()
        {
            var declaration = NctsMessageTests.Sample(typeof(Fendezo.Melreno.Ncts.CC015B.CC015BType));
            using (var gateway = new Gateway(Trresp("0")))
            {
                var client = Client(gateway.Address);
                client.Attachment = declaration;

                var response = client.SubmitMessage();

                Assert.Equal(NctsResultType.SUCCESS, response.Result.Type);
                Assert.Equal(NctsMessageTests.Lrn, response.Result.Document.Lrn);
                Assert.Equal("SB", response.Result.Document.Status);
                Assert.StartsWith("/trader/SubmitMessage", gateway.Requests[0]);
                // The declaration goes as a part whose Content-ID is XMLDoc, and its text appears
                // verbatim in the request body.
                Assert.Contains("Content-ID: XMLDoc", gateway.Requests[0]);
                Assert.Contains(declaration, gateway.Requests[0]);
            }
        }

        [Fact]
        public void GetDocument_StopsAtAGatewayError_AndAnUnreachableGatewayBecomesAnError()
        {
            using (var gateway = new Gateway(Trresp("-1", "<ERROR><ErrorCat>AUTH</ErrorCat><ErrorReason>Bad password</ErrorReason></ERROR>")))
            {
                // An MRN reference is expected to send ReqType MOV, where the LRN in the first
                // test sent DCL.
                var response = Client(gateway.Address).GetDocument(NctsReferenceType.Mrn, NctsMessageTests.Mrn);

                Assert.Equal(NctsResultType.ERROR, response.Result.Type);
                Assert.Equal("Bad password", response.Result.Error.Reason);
                // ResCode -1 with an error element stops the client after its first request.
                Assert.Single(gateway.Requests);
                Assert.Contains("<ReqType>MOV</ReqType>", gateway.Requests[0]);
            }

            // A port with no listener, so the connection fails.
            var closed = "http://localhost:" + GatewayStandIn.FreePort() + "/trader/";
            var failed = Client(closed).GetStatusMesssage(NctsReferenceType.Lrn, NctsMessageTests.Lrn);
            Assert.Equal(NctsResultType.ERROR, failed.Result.Type);
            // The failure is expected as an ERROR result whose message type is "EXCEPTION".
            Assert.Equal("EXCEPTION", failed.MessageType);
        }
    }
}
