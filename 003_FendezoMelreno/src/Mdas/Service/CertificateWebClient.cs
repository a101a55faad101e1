/*
 * A WebClient that attaches the stored X.509 client certificate to every request it creates, so
 * each call can authenticate over TLS.
 */
using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace Fendezo.Melreno.Mdas.Service
{
    public class CertificateWebClient : WebClient
    {
        private readonly X509Certificate2 certificate;
        public CertificateWebClient(X509Certificate2 cert)
        {
            certificate = cert;
        }
        protected override WebRequest GetWebRequest(Uri address)
        {
            // The cast requires an HTTP or HTTPS address; any other scheme throws
            // InvalidCastException here.
            HttpWebRequest request = (HttpWebRequest)base.GetWebRequest(address);
            request.ClientCertificates.Add(certificate);
            return request;
        }
    }
}
