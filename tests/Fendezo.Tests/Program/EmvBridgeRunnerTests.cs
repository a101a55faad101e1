/*
 * Runs the bridge end to end in its certificates, submit and get modes against EmvSystemClientMock
 * and checks the files it leaves under a home folder that belongs to one test instance. The
 * constructor adds a new certificate to the current user's store, and Dispose removes it and
 * deletes the home folder, so each test starts from nothing. Run adds --home and --tin to every
 * command line and goes through RunBridge, which builds a new FendezoApplication.Services before
 * each run. The collection attribute keeps these tests from running at the same time as other
 * tests that set that shared provider. Submit writes a report, runs submit mode and returns the
 * message ID taken from the acknowledgement file.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;
using Fendezo.Intrastat.Core.Application;
using Fendezo.MDAS;
using Fendezo.Soldavik;
using Fendezo.Tests.Customs;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Xunit;

namespace Fendezo.Tests.Program
{
    /// <summary>
    /// The bridge's three modes with the mock gateway (--test), run as Program runs them, in a
    /// throw-away home folder with a throw-away certificate in the current user's store.
    /// </summary>
    [Collection("FendezoApplication.Services")]
    public class EmvBridgeRunnerTests : IDisposable
    {
        /// <summary>
        /// Tin is the prefix of the proc and out file names, for example LT100_report1_ack.xml.
        /// </summary>
        private const string Tin = "LT100";
        /// <summary>
        /// A random folder name keeps repeated runs apart, and Dispose deletes the folder with
        /// everything in it.
        /// </summary>
        private readonly string home = Path.Combine(Path.GetTempPath(), "emvbridge-" + Path.GetRandomFileName());
        /// <summary>
        /// The GUID makes the subject unique, so the test can find its own row in certificates.csv
        /// among the other certificates in the store.
        /// </summary>
        private readonly X509Certificate2 certificate = TestCertificate.Create("Bridge Test " + Guid.NewGuid().ToString("N"));

        public EmvBridgeRunnerTests()
        {
            // An X509Store made with no arguments is the current user's personal store, and every
            // run of the bridge reads that same store.
            using (var store = new X509Store())
            {
                store.Open(OpenFlags.ReadWrite);
                store.Add(certificate);
            }
        }

        public void Dispose()
        {
            using (var store = new X509Store())
            {
                store.Open(OpenFlags.ReadWrite);
                store.Remove(certificate);
            }
            Directory.Delete(home, true);
        }

        /// <summary>Runs the bridge as Program.Main does, with the given gateway client.</summary>
        internal static void RunBridge<TClient>(string[] args) where TClient : class, IS2SWebServiceClient
        {
            // A new service collection is built on each call, so the client type and the arguments
            // of this run replace those of the run before.
            var services = new ServiceCollection();
            services.AddLogging();
            services.AddTransient<IS2SWebServiceClient, TClient>();
            // The arguments are registered from the same array that the runner receives, so the
            // services and the runner see the same options.
            services.AddSingleton(new EmvBridgeApplicationArguments(args));
            FendezoApplication.Services = services.BuildServiceProvider();
            // AddLogging registers the ILoggerFactory that is passed to the runner here.
            new EmvBridgeApplicationRunner(args, FendezoApplication.Services.GetService<ILoggerFactory>()).Run();
        }

        /// <summary>Puts an Intrastat report with this registration number in home/in/name.xml.</summary>
        internal static void WriteReport(string home, string name, string registrationNumber)
        {
            // CreateDirectory does nothing if the folder already exists, so several reports can be
            // written one after another.
            Directory.CreateDirectory(Path.Combine(home, "in"));
            // The registration number is the only part that changes, and the tests use it to pick
            // the mock's answer: LRN-1 is accepted and LRN-2ERR comes back with rule errors.
            File.WriteAllText(Path.Combine(home, "in", name + ".xml"),
                "<INTRASTATReportSubmission><SubmitterType>VAT_PAYER</SubmitterType><ReportPreparation><VATPayerDocumentRegistration>" +
                $"<RegistrationDate>2026-12-01</RegistrationDate><RegistrationNumber>{registrationNumber}</RegistrationNumber></VATPayerDocumentRegistration></ReportPreparation>" +
                "<INTRASTATReport><ReportingYear>2026</ReportingYear><ReportingMonth>11</ReportingMonth><TradeDirection>EXPORT</TradeDirection></INTRASTATReport></INTRASTATReportSubmission>");
        }

        private void Run(params string[] args)
        {
            // --home and --tin are added after the caller's options, so every run uses this test's
            // folder and Tin.
            RunBridge<EmvSystemClientMock>(args.Concat(new[] { "--home", home, "--tin", Tin }).ToArray());
        }

        private string Submit(string name, string lrn)
        {
            WriteReport(home, name, lrn);
            Run("--test", "--mode", "submit", "--cert", certificate.Thumbprint);
            // The acknowledgement is read from proc/{Tin}_{name}_ack.xml, for example
            // proc/LT100_report1_ack.xml. Its messageId attribute is the ID that get mode later
            // asks for.
            return (string)XDocument.Load(Path.Combine(home, "proc", $"{Tin}_{name}_ack.xml")).Root.Attribute("messageId");
        }

        private XDocument Proc(string name) => XDocument.Load(Path.Combine(home, "proc", $"{Tin}_{name}.xml"));

        /// <summary>
        /// Elements are matched by local name, so namespaces in the response do not change the
        /// result.
        /// </summary>
        private static string[] Values(XDocument document, string name) =>
            document.Descendants().Where(e => e.Name.LocalName == name).Select(e => e.Value).ToArray();

        /// <summary>
        /// Single fails unless there is exactly one Error element, so each use also checks that
        /// only one error was reported.
        /// </summary>
        private string ErrorCode(string name) =>
            Proc(name).Descendants().Single(e => e.Name.LocalName == "Error").Attribute("code").Value;

        [Fact]
        public void CertificatesModeListsTheStoreAndAcknowledges()
        {
            // Certificates mode is run without --test or --cert and only lists the store.
            Run("--mode", "certificates");

            var lines = File.ReadAllLines(Path.Combine(home, "out", "certificates.csv"));
            // Each CSV row holds the thumbprint, subject, expiry date as yyyy-MM-dd and issuer,
            // separated by semicolons.
            Assert.Contains($"{certificate.Thumbprint};{certificate.Subject};{certificate.NotAfter:yyyy-MM-dd};{certificate.Issuer}", lines);
            Assert.Equal("Acknowledgement", Proc("certificates_ack").Root.Name.LocalName);
        }

        [Fact]
        public void SubmittedReportsAreFetchedByTheIdAskedFor()
        {
            string accepted = Submit("report1", "LRN-1");
            Assert.False(string.IsNullOrEmpty(accepted));
            Assert.Contains("<RegistrationNumber>LRN-1</RegistrationNumber>", File.ReadAllText(Path.Combine(home, "proc", $"{Tin}_report1_submit.xml")));
            // After a submission the in folder is empty.
            Assert.Empty(Directory.GetFiles(Path.Combine(home, "in")));
            string rejected = Submit("report2", "LRN-2ERR");
            // The two submissions together leave four files in Repository.
            Assert.Equal(4, Directory.GetFiles(Path.Combine(home, "Repository")).Length);

            Run("--test", "--mode", "get", "--id", accepted, "--cert", certificate.Thumbprint);
            var response = XDocument.Load(Path.Combine(home, "out", $"{Tin}_{accepted}_response.xml"));
            Assert.Equal(new[] { accepted }, Values(response, "CorrelationMessageIdentifier"));
            Assert.Equal(new[] { "Accept" }, Values(response, "ReportVersionStatus"));

            Run("--test", "--mode", "get", "--id", rejected, "--cert", certificate.Thumbprint);
            response = XDocument.Load(Path.Combine(home, "out", $"{Tin}_{rejected}_response.xml"));
            // For the rejected report the mock answers with the registration number plus "_RESP"
            // and three rule codes.
            Assert.Equal(new[] { "LRN-2ERR_RESP" }, Values(response, "RegistrationNumber"));
            Assert.Equal(new[] { "VAL001", "VAL001", "VAL002" }, Values(response, "RuleCode"));

            // An unknown ID ends in an unknown_nack Rejection in proc and writes nothing to out.
            Run("--test", "--mode", "get", "--id", "unknown", "--cert", certificate.Thumbprint);
            Assert.Equal("Rejection", Proc("unknown_nack").Root.Name.LocalName);
            Assert.Empty(Directory.GetFiles(Path.Combine(home, "out")));
        }

        [Fact]
        public void FailuresEndInRejectionsAndTheTicketIsKept()
        {
            // The in folder exists but holds no XML, so submit fails and writes fatal_nack.
            Directory.CreateDirectory(Path.Combine(home, "in"));
            Run("--test", "--mode", "submit", "--cert", certificate.Thumbprint);
            Assert.Contains("No XML file", ErrorCode("fatal_nack"));
            string cache = Path.Combine(home, "cfg", "ticket.cache");
            string ticket = File.ReadAllText(cache);
            // The ticket cache is written even though the run failed, and it starts with 32
            // lowercase hex characters and a line break.
            Assert.Matches("^[0-9a-f]{32}" + Environment.NewLine, ticket);

            File.WriteAllText(Path.Combine(home, "in", "report3.xml"), "<INTRASTATReportSubmission/>");
            // This run has no --cert. It fails on the missing certificate, yet report3.xml is
            // still taken out of in.
            Run("--test", "--mode", "submit");
            Assert.Contains("certificate is required", ErrorCode("fatal_nack"));
            Assert.Empty(Directory.GetFiles(Path.Combine(home, "in")));
            // The ticket of the first run was read back from the cache and saved again.
            Assert.Equal(ticket, File.ReadAllText(cache));
        }
    }
}
