using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using Fendezo.MDAS;
using Fendezo.Melreno.Emv.Service;
using Fendezo.Tests.Customs;
using Xunit;

namespace Fendezo.Tests.Gateway
{
    /// <summary>
    /// The login handshake of the EMV client, made of the parts that build while EmvSystemClient
    /// itself waits for the customs core (drop this once EmvSystemClientTests build): the S2SService
    /// contract over the client's binding (HTTPS with the embedded application certificate, opened as
    /// the client opens it) and DigitalSignature signing the ticket with the user's certificate.
    /// </summary>
    [Collection("FendezoApplication.Services")]
    public class GatewayLoginTests : IClassFixture<GatewayStandIn>
    {
        private readonly GatewayStandIn gateway;

        public GatewayLoginTests(GatewayStandIn gateway)
        {
            this.gateway = gateway;
        }

        private static X509Certificate2 ApplicationCertificate(string resource)
        {
            using (var stream = typeof(DigitalSignature).Assembly.GetManifestResourceStream(resource))
            using (var data = new MemoryStream())
            {
                stream.CopyTo(data);
                return new X509Certificate2(data.ToArray(), "CERTIFICATE_PASSWORD");
            }
        }

        [Fact]
        public void ATicketSignedWithTheUsersCertificateLogsInAndOneSignedWithAnotherIsRefused()
        {
            Assert.True(ApplicationCertificate("DALNOVEL.test.system.cert.p12").HasPrivateKey);
            var binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
            var factory = new ChannelFactory<S2SService>(binding, new EndpointAddress(gateway.Url));
            factory.Credentials.ClientCertificate.Certificate = ApplicationCertificate("DALNOVEL.system.cert.p12");
            var service = factory.CreateChannel();

            var user = new DigitalSignature();
            user.InitEnviroment(gateway.User.Thumbprint);
            var ticket = service.InitiateLogin(new InitiateLogin(new InitiateLoginType { responseTextLng = "LT" })).InitiateLoginResponse1.ticket;
            var login = service.ConfirmLogin(new ConfirmLogin(new ConfirmLoginType { SignedTicket = user.SignTicket(ticket) })).ConfirmLoginResponse;
            Assert.Equal("1", login.Result.resultCode);
            Assert.Equal(GatewayStandIn.Representative, login.Representative.rin);
            Assert.Equal(GatewayStandIn.Tin, login.Representative.DelegateOf[0].TraderIdentifier[0].tin);

            var stranger = new DigitalSignature();
            stranger.InitEnviroment(new MDASCertificate(TestCertificate.Create("Gateway Stranger")));
            ticket = service.InitiateLogin(new InitiateLogin(new InitiateLoginType())).InitiateLoginResponse1.ticket;
            var refused = service.ConfirmLogin(new ConfirmLogin(new ConfirmLoginType { SignedTicket = stranger.SignTicket(ticket) })).ConfirmLoginResponse;
            Assert.NotEqual("1", refused.Result.resultCode);
            Assert.Null(refused.ticket);
        }
    }
}
