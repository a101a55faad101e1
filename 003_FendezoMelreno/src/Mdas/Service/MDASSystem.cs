using System;

namespace Fendezo.Melreno.Mdas.Service
{
    /// <summary>
    /// Facts about the customs gateway an address points at.
    /// </summary>
    public static class MDASSystem
    {
        /// <summary>
        /// The gateway's time of the latest answer that carried one.
        /// </summary>
        public static DateTime LastRequestTime { get; set; }

        /// <summary>
        /// True when the address names a test server: its host name has "test" in it (any case).
        /// A blank or unreadable address is not a test server.
        /// </summary>
        public static bool IsTestServer(string url)
        {
            if (!Uri.TryCreate(url, UriKind.Absolute, out Uri uri))
            {
                return false;
            }
            return uri.Host.IndexOf("test", StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
