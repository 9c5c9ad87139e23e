// Stand-in for the WS-Trust classes of .NET 4.5's WCF, which Mono lacks. It holds only the members
// that this system calls, and carries its requests on Mono's own System.ServiceModel.
namespace System.ServiceModel.Security
{
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// What a WS-Trust client presents, and how it would check the STS's certificate. The
    /// stand-in's plain transport has no service certificate, so the checks are kept as set.
    /// </summary>
    public class WSTrustClientCredentials
    {
        internal WSTrustClientCredentials()
        {
            this.ServiceCertificate = new ServiceCertificateCredential();
            this.UserName = new UserNameCredential();
        }

        public ServiceCertificateCredential ServiceCertificate { get; private set; }

        public bool SupportInteractive { get; set; }

        public UserNameCredential UserName { get; private set; }

        /// <summary>
        /// How the STS's certificate is checked.
        /// </summary>
        public class ServiceCertificateCredential
        {
            internal ServiceCertificateCredential()
            {
                this.Authentication = new CertificateAuthentication();
            }

            public CertificateAuthentication Authentication { get; private set; }
        }

        /// <summary>
        /// The check of a certificate.
        /// </summary>
        public class CertificateAuthentication
        {
            internal CertificateAuthentication()
            {
            }

            public X509CertificateValidationMode CertificateValidationMode { get; set; }

            public X509RevocationMode RevocationMode { get; set; }
        }

        /// <summary>
        /// The user name and password sent with each request.
        /// </summary>
        public class UserNameCredential
        {
            internal UserNameCredential()
            {
            }

            public string UserName { get; set; }

            public string Password { get; set; }
        }
    }
}
