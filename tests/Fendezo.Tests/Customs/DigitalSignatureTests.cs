/*
 * Signs an XML string and a ticket with a throw-away certificate, then checks that each signed
 * file verifies and that changing signed text makes verification fail.
 */
using System;
using System.IO;
using System.Text;
using Fendezo.MDAS;
using Xunit;

namespace Fendezo.Tests.Customs
{
    public class DigitalSignatureTests
    {
        [Fact]
        public void SignedMessageAndTicketVerifyAndATamperedOneDoesNot()
        {
            var signature = new DigitalSignature();
            signature.InitEnviroment(new MDASCertificate(TestCertificate.Create("Signature Test")));
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            try
            {
                File.WriteAllText(file, signature.SignXmlString("<Report><Lrn>LRN-1</Lrn></Report>"));
                Assert.True(signature.VerifyXml(file));

                // Changing the signed LRN after signing must break the signature.
                File.WriteAllText(file, File.ReadAllText(file).Replace("LRN-1", "LRN-2"));
                Assert.False(signature.VerifyXml(file));

                // SignTicket returns bytes, decoded as UTF-8 here. The result is XML that still
                // contains the ticket text and passes the same VerifyXml check.
                string ticket = Encoding.UTF8.GetString(signature.SignTicket("T-42"));
                Assert.Contains("T-42", ticket);
                File.WriteAllText(file, ticket);
                Assert.True(signature.VerifyXml(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
