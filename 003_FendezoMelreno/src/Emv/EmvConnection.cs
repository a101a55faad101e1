/*
 * Holds the settings for reaching the service: its address, the user's certificate as text and as
 * a full certificate object, and optional proxy address, credentials and flags.
 */
using System;

namespace Fendezo.Melreno.Emv
{
    public class EmvConnection
    {
        public string Url { get; set; }
        public string UserCertificate { get; set; }

        // Proxy
        public bool IsProxy { get; set; }
        public Uri ProxyAddress { get; set; }
        public string ProxyUser { get; set; }
        public string ProxyPassword { get; set; }
        public bool ProxyWindows { get; set; }
        public bool ProxyBypass { get; set; }

        public Fendezo.MDAS.MDASCertificate FullUserCertificate { get; set; }

    }
}
