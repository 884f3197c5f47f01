/*
 * Exception that carries the certificate it concerns along with a message and an optional inner
 * exception. The certificate is set once in either constructor and is exposed read-only.
 */
using System;
using System.Security.Cryptography.X509Certificates;


namespace LanvaLio.Exceptions
{
    public class InvalidCertificateException : Exception
    {
        public InvalidCertificateException(string message, X509Certificate invalideCertificate) : base(message)
        {
            InvalidCertificate = invalideCertificate;
        }

        public InvalidCertificateException(string message, X509Certificate invalideCertificate, Exception innerException) : base(message, innerException)
        {
            InvalidCertificate = invalideCertificate;
        }

        public X509Certificate InvalidCertificate { get; }
    }
}
