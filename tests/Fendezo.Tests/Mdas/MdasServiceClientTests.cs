/*
 * Runs the generated MDAS system and trader service clients against a small SOAP server on an
 * HttpListener, served from a background thread. Answer builds each reply from the request body: a
 * login ticket, a confirmed ticket only for the expected signed text, and a message list filtered
 * from Stored by local reference, refused with FAIL for any other ticket. The test drives the
 * login, the list and a refused list in that order, because each call uses the ticket the one
 * before returned. It stops the listener in finally, which also ends the server loop. The last
 * test checks how LogRequestInfo turns result text into its enum.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Fendezo.Melreno.Mdas.Service;
using Fendezo.Tests.Gateway;
using Xunit;

namespace Fendezo.Tests.Mdas
{
    /// <summary>
    /// The svcutil clients of the MDAS system and trader services against a local SOAP endpoint
    /// that reads the request body and answers from it.
    /// </summary>
    public class MdasServiceClientTests
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        /// <summary>
        /// The shared type namespace; the system and trader namespaces extend it, and status,
        /// execution messages and metadata fields are written in it.
        /// </summary>
        const string Types = "urn:mdas-services:CustomsGateway:Types";
        const string Sys = Types + ":SystemService";
        const string Trader = Types + ":Trader";

        /// <summary>
        /// Documents the server can list: two with LRN-A and one with LRN-B, so a list for LRN-A
        /// returns D1 and D3 in this order.
        /// </summary>
        static readonly (string doc, string lrn, string name)[] Stored =
        {
            ("D1", "LRN-A", "IE515LT"), ("D2", "LRN-B", "IE529LT"), ("D3", "LRN-A", "IE599LT"),
        };

        /// <summary>
        /// Every successful reply starts with status OK and one INFO execution message of type
        /// TIMING, followed by the operation's own children.
        /// </summary>
        static XElement Result(string ns, string name, params XElement[] own)
        {
            return new XElement(XName.Get(name, ns),
                new XElement(XName.Get("status", Types), "OK"),
                new XElement(XName.Get("executionMessage", Types),
                    new XElement(XName.Get("type", Types), "TIMING"),
                    new XElement(XName.Get("code", Types), "86"),
                    new XElement(XName.Get("description", Types), "time:2026-12-13 10-15-30"),
                    new XElement(XName.Get("severity", Types), "INFO")),
                own);
        }

        static XElement Answer(XElement request)
        {
            // Reads a direct child of the request in the given namespace; an absent child gives
            // null.
            string Val(string ns, string n) => (string)request.Element(XName.Get(n, ns));
            switch (request.Name.LocalName)
            {
                case "InitiateLogin":
                    return Result(Sys, "InitiateLoginResponse", new XElement(XName.Get("ticket", Sys), "T-1"));
                case "ConfirmLogin":
                    // The signed ticket arrives base64-encoded, as byte arrays are in XML; only
                    // "T-1/signed" earns the session ticket S-1.
                    var signed = Encoding.UTF8.GetString(Convert.FromBase64String(Val(Sys, "signedTicket")));
                    return Result(Sys, "ConfirmLoginResponse", new XElement(XName.Get("ticket", Sys), signed == "T-1/signed" ? "S-1" : "BAD"));
                case "GetMessageList":
                    // Only the confirmed ticket S-1 gets a list; anything else gets a bare FAIL
                    // with no execution message or metadata.
                    if (Val(Types, "ticket") != "S-1")
                        return new XElement(XName.Get("GetMessageListResponse", Trader), new XElement(XName.Get("status", Types), "FAIL"));
                    var lrn = Val(Trader, "localReference");
                    // metadataID is "M" plus the document id, e.g. MD3 for D3.
                    return Result(Trader, "GetMessageListResponse", Stored.Where(s => s.lrn == lrn).Select(s =>
                        new XElement(XName.Get("metadata", Trader),
                            new XElement(XName.Get("docID", Types), s.doc),
                            new XElement(XName.Get("localReference", Types), s.lrn),
                            new XElement(XName.Get("name", Types), s.name),
                            new XElement(XName.Get("time", Types), "2026-12-13T10:15:30"),
                            new XElement(XName.Get("metadataID", Types), "M" + s.doc))).ToArray());
            }
            // Any other operation throws, naming the request element.
            throw new InvalidOperationException(request.Name.ToString());
        }

        static void Serve(HttpListener listener)
        {
            // GetContext blocks until a request arrives; Stop makes it throw, and the catch
            // returns to end the thread.
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { return; }
                XDocument req;
                using (var r = new StreamReader(ctx.Request.InputStream))
                    req = XDocument.Parse(r.ReadToEnd());
                // The operation is the first element inside the SOAP Body.
                var body = req.Root.Element(XName.Get("Body", Soap)).Elements().First();
                var answer = Answer(body);
                // Mono writes the unwrapped body part without the namespace its MessageBodyMember
                // names and reads the answer the same way, so the answer takes the request's.
                answer.Name = XName.Get(answer.Name.LocalName, body.Name.NamespaceName);
                var env = new XElement(XName.Get("Envelope", Soap), new XElement(XName.Get("Body", Soap), answer));
                // The reply is one SOAP envelope sent unformatted as UTF-8; Close finishes the
                // response so the client receives it.
                var bytes = Encoding.UTF8.GetBytes(env.ToString(SaveOptions.DisableFormatting));
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        [Fact]
        public void LoginThenMessageList_RunAgainstTheServiceContracts()
        {
            // Both services sit under one prefix, /cgw/system and /cgw/trader, so one listener
            // answers both.
            var url = $"http://localhost:{GatewayStandIn.FreePort()}/cgw/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            // A background thread, so a blocked GetContext never keeps the test process alive.
            new Thread(() => Serve(listener)) { IsBackground = true }.Start();
            try
            {
                var system = new SystemServiceClient(new BasicHttpBinding(), new EndpointAddress(url + "system"));
                var initiated = system.InitiateLogin(new InitiateLogin());
                Assert.Equal("T-1", initiated.ticket);
                Assert.Equal(CGWExecutionStatus.OK, initiated.status);
                Assert.Equal(CGWMsgSeverity.INFO, initiated.executionMessage.Single().severity);

                // The client signs by appending /signed to the ticket, the one text the server
                // accepts.
                var confirmed = system.ConfirmLogin(new ConfirmLogin { signedTicket = Encoding.UTF8.GetBytes(initiated.ticket + "/signed") });
                Assert.Equal("S-1", confirmed.ticket);

                var trader = new TraderServiceClient(new BasicHttpBinding(), new EndpointAddress(url + "trader"));
                var list = trader.GetMessageList(new GetMessageList { ticket = confirmed.ticket, localReference = "LRN-A" });
                // Only LRN-A documents come back, in Stored order.
                Assert.Equal(new[] { "D1", "D3" }, list.metadata.Select(m => m.docID).ToArray());
                Assert.Equal("MD3", list.metadata[1].metadataID);
                Assert.Equal("IE599LT", list.metadata[1].name);
                Assert.Equal(new DateTime(2026, 12, 13, 10, 15, 30), list.metadata[0].time);

                // The unconfirmed login ticket is refused, and with no metadata in the reply the
                // array stays null.
                var refused = trader.GetMessageList(new GetMessageList { ticket = "T-1", localReference = "LRN-A" });
                Assert.Equal(CGWExecutionStatus.FAIL, refused.status);
                Assert.Null(refused.metadata);
            }
            finally
            {
                // Stopping the listener also ends Serve's loop.
                listener.Stop();
            }
        }

        [Fact]
        public void LogRequestInfo_NamesTheResultIgnoringCase()
        {
            // Result text is matched ignoring case: "Ok" gives OK and "fail" gives FAIL, while
            // "NotSent" gives EXCEPTION.
            var sent = new LogRequestInfo(LogRequestInfo.Function.SendMessage, "Ok");
            Assert.Equal(LogRequestInfo.Function.SendMessage, sent.FunctionFrom);
            Assert.Equal(LogRequestInfo.RequestResult.OK, sent.FunctionRequestResult);
            Assert.Equal(LogRequestInfo.RequestResult.FAIL, new LogRequestInfo(LogRequestInfo.Function.GetMessage, "fail").FunctionRequestResult);
            Assert.Equal(LogRequestInfo.RequestResult.EXCEPTION, new LogRequestInfo(LogRequestInfo.Function.GetMessList, "NotSent").FunctionRequestResult);
        }
    }
}
