// Stand-in for Spire.Doc's Document (the library is not served): a Word file loaded from disk and
// saved as PDF. The conversion is handed on to LibreOffice headless ("soffice", or the program
// the SOFFICE environment variable names); nothing is rendered here.
using System;
using System.Diagnostics;
using System.IO;

namespace Spire.Doc
{
    public enum FileFormat
    {
        PDF
    }

    public class Document : IDisposable
    {
        private string sourceFile;

        public void LoadFromFile(string fileName)
        {
            if (!File.Exists(fileName))
                throw new FileNotFoundException("Document file not found.", fileName);
            sourceFile = Path.GetFullPath(fileName);
        }

        public void SaveToFile(string fileName, FileFormat fileFormat)
        {
            var work = Path.Combine(Path.GetTempPath(), "spiredoc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(work);
            try
            {
                var profile = new Uri(Path.Combine(work, "profile")).AbsoluteUri;
                var outDir = Path.Combine(work, "out");
                var info = new ProcessStartInfo(Environment.GetEnvironmentVariable("SOFFICE") ?? "soffice",
                    $"-env:UserInstallation={profile} --headless --convert-to pdf --outdir \"{outDir}\" \"{sourceFile}\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                };
                string output;
                using (var process = Process.Start(info))
                {
                    output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                    process.WaitForExit();
                }
                var pdf = Path.Combine(outDir, Path.GetFileNameWithoutExtension(sourceFile) + ".pdf");
                if (!File.Exists(pdf))
                    throw new InvalidOperationException("PDF conversion failed: " + output);
                var target = Path.GetFullPath(fileName);
                if (File.Exists(target))
                    File.Delete(target);
                File.Move(pdf, target);
            }
            finally
            {
                try { Directory.Delete(work, true); } catch (IOException) { }
            }
        }

        public void Dispose()
        {
        }
    }
}
