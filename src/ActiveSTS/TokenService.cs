/*
 * Issues tokens through the framework's SecurityTokenService pipeline. For each request, GetScope
 * targets the AppliesTo address and signs with the configured signing credentials. It also
 * encrypts for the certificate named by the CertificateSubject app setting, found through the
 * static GetCertificate lookup in the local machine store. GetOutputClaimsIdentity then returns
 * the caller's authenticated identity, so the claims issued are the ones set during
 * authentication.
 */
using System;
using System.Configuration;
using System.IdentityModel;
using System.IdentityModel.Protocols.WSTrust;
using System.IdentityModel.Tokens;
using System.Linq;
using System.Security;
using System.Security.Claims;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Security;
using ActiveSTS.Handlers;

namespace ActiveSTS
{
    public class TokenService : SecurityTokenService
    {
        public TokenService(System.IdentityModel.Configuration.SecurityTokenServiceConfiguration securityTokenServiceConfiguration)
                : base(securityTokenServiceConfiguration)
        {
        }

        /// <summary>
        /// The subject is compared against the full distinguished name, ignoring case. For example,
        /// a setting of "CN=sts" matches a subject of "cn=STS" but not "CN=sts, O=x".
        /// </summary>
        public static X509Certificate2 GetCertificate(string subjectName)
        {
            // Find certificate in LocalMachine store by subject and return it.
            var store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            X509Certificate2Collection certificateCollection = null;
            store.Open(OpenFlags.ReadOnly);
            try
            {
                certificateCollection = store.Certificates;
                var certificates = certificateCollection.OfType<X509Certificate2>().Where(x => x.SubjectName.Name.Equals(subjectName, StringComparison.OrdinalIgnoreCase)).ToList();
                // Requiring exactly one match keeps the choice unambiguous; zero or several
                // matches throw SecurityException.
                if (certificates.Count == 0)
                    throw new SecurityException(string.Format("No certificate for subject {0}", subjectName));
                if (certificates.Count > 1)
                    throw new SecurityException(string.Format("There are multiple certificates for {0}", subjectName));
                // The match is wrapped in a new X509Certificate2, and that new object is returned
                // rather than the store instances reset in the finally block.
                return new X509Certificate2(certificates[0]);
            }
            finally
            {
                // The null check covers a failure before the collection was read. Close runs on
                // every path, including the throws above.
                if (certificateCollection != null)
                    for (int index = 0; index < certificateCollection.Count; ++index)
                        certificateCollection[index].Reset();
                store.Close();
            }
        }

        /// <summary>
        /// Every argument must be non-null and the principal's identity must be a ClaimsIdentity; a
        /// failed check throws ArgumentNullException naming that value.
        /// </summary>
        protected override ClaimsIdentity GetOutputClaimsIdentity(ClaimsPrincipal principal, RequestSecurityToken request, Scope scope)
        {
            if (principal == null)
            {
                throw new ArgumentNullException("principal", "'principal' cannot be null.");
            }

            if (request == null)
            {
                throw new ArgumentNullException("request", "'request' cannot be null.");
            }

            if (scope == null)
            {
                throw new ArgumentNullException("scope", "'scope' cannot be null.");
            }

            var authenticatedIdentity = principal.Identity as ClaimsIdentity;

            if (authenticatedIdentity == null)
            {
                throw new ArgumentNullException("authenticatedIdentity", "'authenticatedIdentity' cannot be null.");
            }

            // No claims are added or filtered here, so the token carries exactly what the
            // authentication handler produced.
            return authenticatedIdentity;
        }

        /// <summary>
        /// The scope's applies-to address is the original string of the request's AppliesTo URI,
        /// and its signing credentials come from the service configuration.
        /// </summary>
        protected override Scope GetScope(ClaimsPrincipal principal, RequestSecurityToken request)
        {
            if (principal == null)
            {
                throw new ArgumentNullException("principal", "'principal' cannot be null.");
            }

            if (request == null)
            {
                throw new ArgumentNullException("request", "'request' cannot be null.");
            }

            // scope object.
            var scope = new Scope(
                request.AppliesTo.Uri.OriginalString,
                SecurityTokenServiceConfiguration.SigningCredentials);

            // load the SSL certificate that is used as the encryption credentials.
            string relyingPartEncryptingCertificateName = ConfigurationManager.AppSettings["CertificateSubject"];
            // The encrypting certificate uses the same setting and store lookup as signing, so a
            // missing or duplicated certificate fails the request with SecurityException.
            X509Certificate2 certificate = TokenService.GetCertificate(relyingPartEncryptingCertificateName);
            var encryptingCredentials = new X509EncryptingCredentials(certificate);

            scope.EncryptingCredentials = encryptingCredentials;

            // flag indicates if a token to be encrypted with a symmetric key that is encrypted using
            // the token recipient’s key; this requires 2 tier encryption when issuing a tokens.
            scope.TokenEncryptionRequired = true;
            scope.SymmetricKeyEncryptionRequired = true;
            // The reply address is taken straight from the request.
            scope.ReplyToAddress = request.ReplyTo;
            return scope;
        }
    }
}
