using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Fendezo.Tests.Customs;

namespace Fendezo.Tests.Gateway
{
    /// <summary>
    /// Starts the EMV gateway stand-in (stubs/EmvGateway, built with the solution) on a free port
    /// over HTTPS, with a localhost certificate signed by the local CA that make-certs.sh registers
    /// with the system (and so with Mono). Makes the user's throw-away certificate, puts it with its
    /// private key in the current user's store (certmgr, as Mono needs), and writes the stand-in's
    /// settings: that certificate's representative is delegated by VAT payer Tin only.
    /// </summary>
    public sealed class GatewayStandIn : IDisposable
    {
        public const string Tin = "LT100004";
        public const string Representative = "LT-REP-7";
        private const string Password = "test";

        private readonly string folder = Path.Combine(Path.GetTempPath(), "emvgateway-" + Path.GetRandomFileName());
        private readonly string repository = FindRepository();
        private Process process;

        public X509Certificate2 User { get; }
        public int Port { get; } = FreePort();
        public string Url => $"https://localhost:{Port}/s2s";

        public GatewayStandIn()
        {
            Directory.CreateDirectory(folder);
            TestCertificate.Run(folder, "bash", $"\"{Path.Combine(repository, "stubs", "EmvGateway", "make-certs.sh")}\" \"{folder}\"");
            User = TestCertificate.Create("Gateway Test " + Guid.NewGuid().ToString("N"));
            File.WriteAllBytes(Path.Combine(folder, "user.pfx"), User.Export(X509ContentType.Pfx, Password));
            // certmgr keeps the private key (and the certificate in "My"); the client opens "MY".
            TestCertificate.Run(folder, "certmgr", $"-add -c -p {Password} My user.pfx");
            Store(store => store.Add(new X509Certificate2(User.RawData)));
            File.WriteAllText(Path.Combine(folder, "gateway.json"),
                "{ \"TicketLifetimeSeconds\": 1800, \"Representatives\": [ { \"Thumbprint\": \"" + User.Thumbprint + "\", \"Rin\": \"" + Representative + "\"," +
                " \"DelegateOf\": [ { \"TraderIdentifier\": [ { \"tin\": \"" + Tin + "\", \"typeOfIdentifier\": \"VAT\" } ] } ] } ] }");
            Start();
        }

        /// <summary>
        /// Starts the stand-in and waits for it to listen; a new start forgets every ticket and message.
        /// </summary>
        public void Start()
        {
            string configuration = AppDomain.CurrentDomain.BaseDirectory.Contains(Path.DirectorySeparatorChar + "Release" + Path.DirectorySeparatorChar) ? "Release" : "Debug";
            string program = Path.Combine(repository, "stubs", "EmvGateway", "bin", configuration, "net10.0", "EmvGateway.dll");
            if (!File.Exists(program))
            {
                throw new FileNotFoundException("Build the stand-in first (it is in Fendezo.sln)", program);
            }
            process = Process.Start(new ProcessStartInfo("dotnet", $"\"{program}\" --port {Port} --cert server.pfx --settings gateway.json")
            {
                WorkingDirectory = folder,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            var listening = Task.Run(() =>
            {
                string line;
                while ((line = process.StandardOutput.ReadLine()) != null && !line.Contains("listening"))
                {
                }
                return line != null;
            });
            if (!listening.Wait(TimeSpan.FromSeconds(60)) || !listening.Result)
            {
                throw new InvalidOperationException("The gateway stand-in did not start: " + process.StandardError.ReadToEnd());
            }
            // Keep reading so the stand-in never blocks on a full pipe.
            Task.Run(() => process.StandardOutput.ReadToEnd());
        }

        public void Stop()
        {
            if (process != null && !process.HasExited)
            {
                process.Kill();
                process.WaitForExit();
            }
            process = null;
        }

        public void Dispose()
        {
            Stop();
            Store(store => store.Remove(User));
            // certmgr left the private key among Mono's key pairs, named by a container id: find it by its modulus.
            string modulus = Convert.ToBase64String(((RSA)User.PublicKey.Key).ExportParameters(false).Modulus);
            string keyPairs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "keypairs");
            foreach (string keyPair in Directory.Exists(keyPairs) ? Directory.GetFiles(keyPairs, "*.xml") : new string[0])
            {
                if (File.ReadAllText(keyPair).Contains(modulus))
                {
                    File.Delete(keyPair);
                }
            }
            Directory.Delete(folder, true);
        }

        private static void Store(Action<X509Store> change)
        {
            foreach (var store in new[] { new X509Store(), new X509Store(StoreName.My, StoreLocation.CurrentUser) })
            {
                using (store)
                {
                    store.Open(OpenFlags.ReadWrite);
                    change(store);
                }
            }
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static string FindRepository()
        {
            var directory = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (directory != null && !File.Exists(Path.Combine(directory.FullName, "Fendezo.sln")))
            {
                directory = directory.Parent;
            }
            return directory?.FullName ?? throw new DirectoryNotFoundException("Fendezo.sln not found above " + AppDomain.CurrentDomain.BaseDirectory);
        }
    }
}
