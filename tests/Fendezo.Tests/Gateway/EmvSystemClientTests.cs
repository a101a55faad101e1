using System;
using System.Collections.Generic;
using System.Linq;
using Fendezo.Intrastat.Report;
using Fendezo.MDAS;
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.Emv;
using Fendezo.Melreno.Mdas.Acknowledgement;
using Fendezo.Tests.Customs;
using Xunit;

namespace Fendezo.Tests.Gateway
{
    /// <summary>
    /// The real EMV client (EmvSystemClient) against the gateway stand-in over HTTPS, called as the
    /// bridge calls it: an IDAIS request (VAT trader) with the user certificate's thumbprint. The
    /// client keeps its session in static fields, so each test starts disconnected.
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
            var client = new EmvSystemClient { MustSignSubmittedMessage = false };
            client.LogRequestEvent += (type, bytes) => logged.Add(type);
            return client;
        }

        private EmvRequest Request(string tin = GatewayStandIn.Tin, string url = null)
        {
            var request = new EmvRequest { Tin = tin };
            request.Connection.Url = url ?? gateway.Url;
            request.Connection.UserCertificate = gateway.User.Thumbprint;
            request.Filter.CustomsSystem = CustomsSystemName.Idais;
            return request;
        }

        private static EmvMessageEnvelope Report(string lrn)
        {
            var envelope = new EmvMessageEnvelope();
            envelope.Fill("<INTRASTATReportSubmission><SubmitterType>VAT_PAYER</SubmitterType><ReportPreparation><VATPayerDocumentRegistration>" +
                $"<RegistrationDate>2026-12-01</RegistrationDate><RegistrationNumber>{lrn}</RegistrationNumber></VATPayerDocumentRegistration></ReportPreparation>" +
                "<INTRASTATReport><ReportingYear>2026</ReportingYear><ReportingMonth>11</ReportingMonth><TradeDirection>EXPORT</TradeDirection></INTRASTATReport></INTRASTATReportSubmission>");
            return envelope;
        }

        [Fact]
        public void LogsInSubmitsAndDownloadsTheMessageByItsId()
        {
            var client = Client();
            var login = client.InitEnviroment(Request());
            Assert.Equal(EmvResponseType.Ok, login.Type);
            Assert.False(login.IsLoggedWithTicket);
            Assert.Contains(typeof(Melreno.Emv.Service.ConfirmLoginType), logged);

            var submitRequest = Request();
            submitRequest.MessageEnvelope = Report("LRN-GW-1");
            var submitted = client.SubmitMessage(submitRequest);
            Assert.Equal(EmvResponseType.Ok, submitted.Type);
            string id = ((Acknowledgement)submitted.ResponseMessage).messageId;
            Assert.False(string.IsNullOrEmpty(id));
            var other = Request();
            other.MessageEnvelope = Report("LRN-GW-2");
            Assert.Equal(EmvResponseType.Ok, client.SubmitMessage(other).Type);

            var listRequest = Request();
            listRequest.Filter.DocId = id;
            var listed = client.GetMessageList(listRequest);
            Assert.Equal(EmvResponseType.Ok, listed.Type);
            var envelope = (EmvMessageEnvelope)Assert.Single(listed.ResultMessages);

            var getRequest = Request();
            getRequest.MessageEnvelope = envelope;
            var downloaded = client.GetMessage(getRequest);
            Assert.Equal(EmvResponseType.Ok, downloaded.Type);
            Assert.Equal(id, ((Acknowledgement)downloaded.ResponseMessage).messageId);
            Assert.IsAssignableFrom<IdaisMessageBase>(envelope.Message);
            Assert.Contains("LRN-GW-1", envelope.Xml);
        }

        [Fact]
        public void ASavedTicketIsUsedWithoutLoginAndATicketTheGatewayRefusesEndsTheSession()
        {
            var first = Client();
            Assert.Equal(EmvResponseType.Ok, first.InitEnviroment(Request()).Type);
            var (ticket, time) = first.GetTicketInfo();
            first.Disconnect();
            logged.Clear();

            var next = Client();
            next.UpdateTicketInfo(ticket, time);
            var init = next.InitEnviroment(Request());
            Assert.Equal(EmvResponseType.Ok, init.Type);
            Assert.True(init.IsLoggedWithTicket);
            Assert.Equal(EmvResponseType.Ok, next.GetMessageList(Request()).Type);
            Assert.DoesNotContain(typeof(Melreno.Emv.Service.InitiateLoginType), logged);

            next.UpdateTicketInfo("NOT-ISSUED", DateTime.Now);
            Assert.Equal(EmvResponseType.Ok, next.InitEnviroment(Request()).Type);
            var refused = next.GetMessageList(Request());
            Assert.Equal(EmvResponseType.Error, refused.Type);
            Assert.True(refused.IsTicketError);
            Assert.Null(next.Ticket);
        }

        [Fact]
        public void LoginFailsForATinNotDelegatedAnUnregisteredCertificateAndAGatewayNotRunning()
        {
            var undelegated = Client().InitEnviroment(Request("LT999"));
            Assert.Equal(EmvResponseType.Exception, undelegated.Type);
            Assert.Contains("LT999", undelegated.Exception.ToString());
            new EmvSystemClient().Disconnect();

            var stranger = Request();
            stranger.Connection.FullUserCertificate = new MDASCertificate(TestCertificate.Create("Gateway Stranger"));
            var refused = Client().InitEnviroment(stranger);
            Assert.Equal(EmvResponseType.Error, refused.Type);
            new EmvSystemClient().Disconnect();

            var closed = Client().InitEnviroment(Request(url: $"https://localhost:{GatewayStandIn.FreePort()}/s2s"));
            Assert.Equal(EmvResponseType.Exception, closed.Type);
        }
    }
}
