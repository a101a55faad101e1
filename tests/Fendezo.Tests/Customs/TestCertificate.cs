using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Fendezo.Tests.Customs
{
    /// <summary>
    /// Makes a throw-away self-signed certificate with its private key, written by openssl as a
    /// PKCS#12 file that Mono can read (SHA1-3DES encryption).
    /// </summary>
    internal static class TestCertificate
    {
        public static X509Certificate2 Create(string commonName)
        {
            // Mono loses a private key kept in its store when a part of the key begins with a zero
            // byte, so such a key is made again.
            while (true)
            {
                X509Certificate2 certificate = CreateOnce(commonName);
                RSAParameters key = certificate.GetRSAPrivateKey().ExportParameters(true);
                int half = key.Modulus.Length / 2;
                if (key.D.Length == key.Modulus.Length && new[] { key.D, key.P, key.Q, key.DP, key.DQ, key.InverseQ }.All(part => part[0] != 0)
                    && new[] { key.P, key.Q, key.DP, key.DQ, key.InverseQ }.All(part => part.Length == half))
                {
                    return certificate;
                }
            }
        }

        private static X509Certificate2 CreateOnce(string commonName)
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            try
            {
                Run(folder, "openssl", $"req -x509 -newkey rsa:2048 -nodes -keyout key.pem -out cert.pem -days 2 -subj \"/CN={commonName}/O=Fendezo Tests\"");
                Run(folder, "openssl", "pkcs12 -export -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1 -inkey key.pem -in cert.pem -out cert.pfx -passout pass:test");
                return new X509Certificate2(Path.Combine(folder, "cert.pfx"), "test", X509KeyStorageFlags.Exportable);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// Runs a tool in a folder; a non-zero exit throws with what it wrote.
        /// </summary>
        public static void Run(string folder, string file, string arguments)
        {
            var start = new ProcessStartInfo(file, arguments)
            {
                WorkingDirectory = folder,
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardOutput = true,
            };
            using (var process = Process.Start(start))
            {
                var output = process.StandardOutput.ReadToEndAsync();
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException($"{file} {arguments}: {output.Result} {error}");
                }
            }
        }
    }
}
