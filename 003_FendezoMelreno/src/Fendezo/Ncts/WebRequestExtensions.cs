using System;
using System.Net;

namespace Fendezo.Ncts
{
    /// <summary>
    /// Creates the web requests the NCTS client sends.
    /// </summary>
    public static class WebRequestExtensions
    {
        /// <summary>
        /// A request for the absolute address; a malformed address throws UriFormatException.
        /// </summary>
        public static WebRequest GetWebRequest(string address)
        {
            return WebRequest.Create(new Uri(address));
        }
    }
}
