/*
 * Builds an HttpClientHandler that routes server certificate checks to a supplied handler and adds
 * TLS 1.1 and 1.2.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;

namespace LanvaLio.Connection
{
    /// <summary>
    /// ClientHandler
    /// </summary>
    internal class ClientHandler : HttpClientHandler
    {
        /// <summary>
        /// ClientHandler
        /// </summary>
        /// <param name="certificateValidationHandler">CertificateValidationHandler</param>
        public ClientHandler(CertificateValidationHandler certificateValidationHandler)
        {
            // A null certificateValidationHandler throws here, before any protocol setup.
            ServerCertificateCustomValidationCallback = certificateValidationHandler.CertificateValidationCallback;
            try
            {
                // The |= keeps protocols already enabled and only adds these two.
                SslProtocols |= SslProtocols.Tls11 | SslProtocols.Tls12;
            }
            catch (PlatformNotSupportedException)
            {
                // This fallback changes the process-wide setting, so it affects other connections
                // too, not just this handler.
                ServicePointManager.SecurityProtocol |= (SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12);
            }
        }
    }
}
