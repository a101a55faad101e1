using System;
using System.Collections.Generic;
using Fendezo.MDAS;
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.Emv;
using Fendezo.Tests.Customs;
using Xunit;

namespace Fendezo.Tests.Gateway
{
    /// <summary>
    /// The EMV client's own session rules against the gateway stand-in, called as the bridge calls it
    /// (an IDAIS request for a VAT trader); submit, get, ticket reuse and the TIN check run through
    /// the bridge in EmvBridgeGatewayTests. The client keeps its session in static fields, so each
    /// test starts disconnected.
    /// </summary>
    [Collection("FendezoApplication.Services")]
    public class EmvSystemClientTests : IClassFixture<GatewayStandIn>
    {
        private readonly GatewayStandIn gateway;
        private readonly List<Type> logged = new List<Type>();

        public EmvSystemClientTests(GatewayStandIn gateway)
        {
            this.gateway = gateway;
            new EmvSystemClient().Disconnect();
        }

        private EmvSystemClient Client()
        {
            // Submitted messages are not signed here, and every logged request type goes into the
            // shared list.
            var client = new EmvSystemClient { MustSignSubmittedMessage = false };
            client.LogRequestEvent += (type, bytes) => logged.Add(type);
            return client;
        }

        private EmvRequest Request()
        {
            var request = new EmvRequest { Tin = GatewayStandIn.Tin };
            request.Connection.Url = gateway.Url;
            request.Connection.UserCertificate = gateway.User.Thumbprint;
            // The IDAIS filter makes this the same request the bridge sends for a VAT trader.
            request.Filter.CustomsSystem = CustomsSystemName.Idais;
            return request;
        }

        [Fact]
        public void ATicketTheGatewayRefusesEndsTheSessionAndTheNextInitLogsInAgain()
        {
            var client = Client();
            // A ticket the gateway never issued: InitEnviroment accepts it as logged with a
            // ticket, so the refusal only shows on the first real call.
            client.UpdateTicketInfo("NOT-ISSUED", DateTime.Now);
            Assert.True(client.InitEnviroment(Request()).IsLoggedWithTicket);

            var refused = client.GetMessageList(Request());
            Assert.Equal(EmvResponseType.Error, refused.Type);
            Assert.True(refused.IsTicketError);
            // A ticket error ends the session, leaving the client without a ticket.
            Assert.Null(client.Ticket);

            var login = client.InitEnviroment(Request());
            Assert.Equal(EmvResponseType.Ok, login.Type);
            Assert.False(login.IsLoggedWithTicket);
            // The InitiateLogin request in the log shows that this init performed a real login.
            Assert.Contains(typeof(Melreno.Emv.Service.InitiateLoginType), logged);
            Assert.Equal(EmvResponseType.Ok, client.GetMessageList(Request()).Type);
        }

        [Fact]
        public void ALoginSignedWithACertificateTheGatewayDoesNotKnowIsRefused()
        {
            var stranger = Request();
            stranger.Connection.FullUserCertificate = new MDASCertificate(TestCertificate.Create("Gateway Stranger"));
            var client = Client();
            var refused = client.InitEnviroment(stranger);
            Assert.Equal(EmvResponseType.Error, refused.Type);
            Assert.False(refused.IsTicketError);
            // The refusal arrives at the confirm step, after the login was initiated.
            Assert.Contains(typeof(Melreno.Emv.Service.ConfirmLoginResponse), logged);
            Assert.Null(client.Ticket);
            Assert.False(client.IsConnected);
        }
    }
}
