/*
 * Builds multipart gateway replies with a fixed boundary and checks how NctsResponseMimeParser
 * splits them into Content and Attachment. It also checks that a reply without boundary lines is
 * taken whole.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Fendezo.Ncts;
using Xunit;

namespace Fendezo.Tests.Ncts
{
    public class NctsResponseMimeParserTests
    {
        /// <summary>
        /// Each body becomes one part with a numbered Content-Id, followed by CR LF. A closing
        /// boundary ends the stream, and its Position is left at the end.
        /// </summary>
        private static MemoryStream Multipart(params byte[][] bodies)
        {
            var stream = new MemoryStream();
            void Write(string text) { var b = Encoding.ASCII.GetBytes(text); stream.Write(b, 0, b.Length); }
            var id = 1;
            foreach (var body in bodies)
            {
                Write("--MIMEBoundary\r\nContent-Type: text/xml\r\nContent-Transfer-Encoding: binary\r\nContent-Id: <part" + id++ + ">\r\n\r\n");
                stream.Write(body, 0, body.Length);
                // This CR LF belongs to the framing; the parser must cut it and nothing inside the
                // body.
                Write("\r\n");
            }
            Write("--MIMEBoundary--\r\n");
            return stream;
        }

        [Fact]
        public void Parse_SplitsGatewayReplyIntoResponseXmlAndRawAttachment()
        {
            var xml = Encoding.UTF8.GetBytes("<soapenv:Body><TRRESP/></soapenv:Body>");
            // The zip bytes hold a CR LF of their own; only the part's closing CR LF is cut.
            var zip = new byte[] { 0x50, 0x4b, 0x03, 0x04, 0x0d, 0x0a, 0x00, 0xff };
            var parser = new NctsResponseMimeParser(Multipart(xml, zip));

            parser.Parse();

            Assert.Equal(xml, parser.Content);
            Assert.Equal(zip, parser.Attachment);
        }

        [Fact]
        public void Parse_PlainReplyIsWholeContentWithoutAttachment_SinglePartReplyIsRejected()
        {
            var plain = Encoding.UTF8.GetBytes("<soapenv:Body>\r\n<TRRESP/></soapenv:Body>");
            var parser = new NctsResponseMimeParser(new MemoryStream(plain));
            parser.Parse();
            Assert.Equal(plain, parser.Content);
            Assert.Null(parser.Attachment);

            // A reply with a single part, even with a valid body, makes Parse throw a bare
            // Exception with the message below.
            var single = new NctsResponseMimeParser(Multipart(plain));
            var error = Assert.Throws<Exception>(() => single.Parse());
            Assert.Equal("Response is empty", error.Message);
        }
    }
}
