using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;


namespace LanvaLio.Connection
{
    internal sealed class CertificateValidationHandler
    {
        private readonly Dictionary<string, X509Certificate> invalidCertificates = new Dictionary<string, X509Certificate>();

        private readonly Dictionary<string, string> requestUriToThumprint = new Dictionary<string, string>();

        private List<string> trustedCertificateThumbPrints = new List<string>();

        /// <summary>
        /// Gets the invalid certificate.
        /// </summary>
        /// <value>The invalid certificate.</value>
        public X509Certificate2 InvalidCertificate { get; private set; }

        /// <summary>
        /// Stores the certificate in the untrusted authorities  store.
        /// </summary>
        /// <param name="cert">Cert.</param>
        public void StoreCertificate(X509Certificate2 cert)
        {
            using (X509Store store = new X509Store(StoreName.CertificateAuthority, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadWrite);
                store.Add(cert);

                // The thumbprint is trusted only after store.Add succeeds. If the store cannot be
                // opened or written, nothing is trusted.
                AddTrustedCertificateThumbPrint(cert.Thumbprint);
            }
        }

        /// <summary>
        /// Gets a list of trusted certificate thumbprints.
        /// </summary>
        /// <returns>The trusted certificate thumb prints.</returns>
        public IEnumerable<string> GetTrustedCertificateThumbPrints()
        {
            return trustedCertificateThumbPrints.ToList();
        }

        /// <summary>
        /// Adds a certificate thumbprint to the list of trusted certificates.
        /// </summary>
        /// <param name="thumbprint">Thumbprint.</param>
        public void AddTrustedCertificateThumbPrint(string thumbprint)
        {
            // The check is ordinal and case-sensitive, so the same thumbprint in different letter
            // case is stored twice. The callback only matches the casing that
            // X509Certificate2.Thumbprint produces.
            if (!trustedCertificateThumbPrints.Any(t => t.Equals(thumbprint)))
                trustedCertificateThumbPrints.Add(thumbprint);

            // A trusted certificate must also be removed from the invalid maps, otherwise
            // GetInvalidCertificate would keep reporting it.
            RemoveInvalidCertificate(thumbprint);
        }

        /// <summary>
        /// Removes a certificate thumbprint from the list of trusted servers.
        /// </summary>
        /// <returns>The trusted certificate thumb print.</returns>
        /// <param name="thumbprint">Thumbprint.</param>
        public bool RemoveTrustedCertificateThumbPrint(string thumbprint)
        {
            return trustedCertificateThumbPrints.Remove(thumbprint);
        }

        /// <summary>
        /// Sets the trusted certificate thumb prints overwriting prior entered certificate thumbprints.
        /// </summary>
        /// <param name="thumbprints">Thumbprints.</param>
        public void SetTrustedCertificateThumbPrints(IEnumerable<string> thumbprints)
        {
            trustedCertificateThumbPrints = thumbprints?.ToList() ?? new List<string>();

            foreach (var thumbprint in trustedCertificateThumbPrints)
                RemoveInvalidCertificate(thumbprint);
        }

        public X509Certificate GetInvalidCertificate(string thumbprint)
        {
            if (!invalidCertificates.ContainsKey(thumbprint))
                return null;

            return invalidCertificates[thumbprint];
        }

        public X509Certificate GetInvalidCertificate(Uri requestUri)
        {
            String authority = requestUri.GetLeftPart(UriPartial.Authority);
            if (!requestUriToThumprint.ContainsKey(authority))
                return null;

            // This assumes every authority entry has a matching entry in invalidCertificates. The
            // two maps are added to and removed from together, which keeps that true.
            return invalidCertificates[requestUriToThumprint[authority]];
        }

        /// <summary>
        /// This method is invoked by a .NET client for validating a certificate sent
        /// by a server. The request can either be a HttpWebRequest (by STRESClient)
        /// or a HttpRequestMessage (by AuthenticationHandler).
        /// </summary>
        /// <param name="request">Either a HttpWebRequest instance or a HttpRequestMessage instance.</param>
        /// <param name="cert">The client certificate.</param>
        /// <param name="chain">The chain of X509 certificates.</param>
        /// <param name="sslPolicyErrors">Ssl policy errors.</param>
        public bool CertificateValidationCallback(Object request, X509Certificate cert, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            X509Certificate2 certificate = new X509Certificate2(cert);

            // A certificate with policy errors is accepted if its thumbprint is trusted, whatever
            // the errors are.
            if (sslPolicyErrors == SslPolicyErrors.None || trustedCertificateThumbPrints?.Any(t => string.Equals(t, certificate.Thumbprint)) == true)
            {
                return true;
            }

            //In this case, we invalidated prior the ssl-handshake attempt
            if (invalidCertificates.ContainsKey(certificate.Thumbprint))
            {
                return false;
            }

            bool userHasIgnore = false;
            try
            {
                X509Store store = new X509Store(StoreName.CertificateAuthority, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadOnly);

                // Accepts the certificate only if the user's CertificateAuthority store holds one
                // with the same thumbprint that is valid right now. If the store cannot be read,
                // the result stays false.
                userHasIgnore = store?.Certificates?.Find(X509FindType.FindByThumbprint, certificate.Thumbprint, false)?
                    .OfType<X509Certificate2>().Where(x => x.NotAfter > DateTime.Now && x.NotBefore <= DateTime.Now).Any() == true;
            }
            catch (Exception)
            {
                //Ignore any exceptions here
            }

            if (!userHasIgnore)
            {
                HttpWebRequest webRequest = request as HttpWebRequest;
                if (webRequest != null)
                {
                    AddInvalidCertificate(certificate, webRequest.RequestUri);
                }
                else
                {
                    HttpRequestMessage httpRequest = request as HttpRequestMessage;
                    if (httpRequest != null)
                    {
                        AddInvalidCertificate(certificate, httpRequest.RequestUri);
                    }
                }
            }
            else
            {
                // A certificate found in the store is added to the trusted list, so later
                // handshakes accept it without opening the store.
                AddTrustedCertificateThumbPrint(certificate.Thumbprint);
            }

            return userHasIgnore;
        }

        private void RemoveInvalidCertificate(String thumbprint)
        {
            invalidCertificates.Remove(thumbprint);

            // Removes every authority mapped to this thumbprint.
            foreach (string authority in requestUriToThumprint.Where(kvp => kvp.Value.Equals(thumbprint)).Select(kvp => kvp.Key).ToList())
            {
                requestUriToThumprint.Remove(authority);
            }
        }

        private void AddInvalidCertificate(X509Certificate2 certificate, Uri requestUri)
        {
            if (!invalidCertificates.ContainsKey(certificate.Thumbprint))
                invalidCertificates.Add(certificate.Thumbprint, certificate);
            String authority = requestUri.GetLeftPart(UriPartial.Authority);
            // Each authority keeps the first thumbprint rejected for it. A later, different
            // certificate from the same host does not replace it.
            if (!requestUriToThumprint.ContainsKey(authority))
                requestUriToThumprint.Add(authority, certificate.Thumbprint);
        }
    }
}
