using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Fendezo.Melreno.Emv;
using Fendezo.Tests.Program;
using Xunit;

namespace Fendezo.Tests.Gateway
{
    /// <summary>
    /// The bridge without --test, run as Program runs it (the real EmvSystemClient), against the
    /// gateway stand-in given by --url, in a throw-away home folder. Each run starts as a new
    /// process would: with no session in the client's static fields.
    /// </summary>
    [Collection("FendezoApplication.Services")]
    public class EmvBridgeGatewayTests : IClassFixture<GatewayStandIn>, IDisposable
    {
        private readonly GatewayStandIn gateway;
        /// <summary>
        /// xUnit makes a new instance for every test, so each test gets its own home folder, which
        /// Dispose deletes.
        /// </summary>
        private readonly string home = Path.Combine(Path.GetTempPath(), "emvbridge-gw-" + Path.GetRandomFileName());

        public EmvBridgeGatewayTests(GatewayStandIn gateway)
        {
            this.gateway = gateway;
        }

        public void Dispose()
        {
            // Clears the client's static session so the next test or class does not inherit its
            // ticket.
            new EmvSystemClient().Disconnect();
            Directory.Delete(home, true);
        }

        private void Run(string tin, string url, params string[] args)
        {
            new EmvSystemClient().Disconnect();
            // Home, TIN, URL and the user certificate's thumbprint come after the caller's own
            // arguments.
            EmvBridgeRunnerTests.RunBridge<EmvSystemClient>(args.Concat(new[] { "--home", home, "--tin", tin, "--url", url, "--cert", gateway.User.Thumbprint }).ToArray());
        }

        private void Submit(string name, string tin = GatewayStandIn.Tin, string url = null)
        {
            // Writes the report under the given name, with "LRN-" plus that name as its LRN, so
            // later files can be matched to it.
            EmvBridgeRunnerTests.WriteReport(home, name, "LRN-" + name);
            Run(tin, url ?? gateway.Url, "--mode", "submit");
        }

        private string HomeFile(params string[] path) => Path.Combine(new[] { home }.Concat(path).ToArray());

        [Fact]
        public void SubmitAcknowledgesTheGatewayIdAndGetDownloadsThatMessage()
        {
            Submit("report1");
            // The acknowledgement file is named from the TIN and the report name, and its
            // messageId attribute holds the id the gateway assigned.
            string id = (string)XDocument.Load(HomeFile("proc", $"{GatewayStandIn.Tin}_report1_ack.xml")).Root.Attribute("messageId");
            Assert.False(string.IsNullOrEmpty(id));
            Assert.True(File.Exists(HomeFile("log", "last_SubmitMessageType.xml")));
            Assert.True(File.Exists(HomeFile("log", "last_SubmitMessageResponseType.xml")));
            // A second message on the gateway makes the get below choose the first one by its id.
            Submit("report2");

            Run(GatewayStandIn.Tin, gateway.Url, "--mode", "get", "--id", id);
            Assert.Contains("LRN-report1", File.ReadAllText(HomeFile("out", $"{GatewayStandIn.Tin}_{id}_response.xml")));
        }

        [Fact]
        public void ASecondRunUsesTheCachedTicketWithoutLoggingIn()
        {
            Submit("first");
            string ticket = File.ReadAllLines(HomeFile("cfg", "ticket.cache"))[0];
            // With the log folder gone, any login request file that appears after the second
            // submit would show that a new login took place.
            Directory.Delete(HomeFile("log"), true);

            Submit("second");
            Assert.True(File.Exists(HomeFile("proc", $"{GatewayStandIn.Tin}_second_ack.xml")));
            Assert.False(File.Exists(HomeFile("log", "last_InitiateLoginType.xml")));
            Assert.Equal(ticket, File.ReadAllLines(HomeFile("cfg", "ticket.cache"))[0]);
        }

        [Fact]
        public void AnUndelegatedTinAndAGatewayNotRunningEndInNackFilesThatSayWhy()
        {
            Submit("report", "LT999");
            // The nack file is XML, so the quotes around the TIN appear escaped.
            Assert.Contains("Tin &quot;LT999&quot; not found in delegations", File.ReadAllText(HomeFile("proc", "LT999_fatal_nack.xml")));

            // Without a cached ticket, the next run has to contact the gateway itself.
            File.Delete(HomeFile("cfg", "ticket.cache"));
            // A port just found free has no listener, so the connection is refused.
            Submit("report", url: $"https://localhost:{GatewayStandIn.FreePort()}/s2s");
            Assert.Contains("refused", File.ReadAllText(HomeFile("proc", $"{GatewayStandIn.Tin}_fatal_nack.xml")));
        }
    }
}
