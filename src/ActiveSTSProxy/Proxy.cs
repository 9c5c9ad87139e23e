/*
 * Signs a user in against a WS-Trust 1.3 security token service with a user name and password,
 * then validates the returned token and wraps it in a WIF SessionSecurityToken. SignIn first has
 * ValidateConfiguration load the audience URI and signing certificate subject into static fields.
 * RequestTrustToken then uses CreateWSTrustChannel to issue the token. ParseToken reads both
 * fields when it validates the token, so it relies on ValidateConfiguration having run earlier in
 * the same call. GetCertificate and TrustedIssuerNameRegistry supply the certificate and the
 * issuer check that validation needs. SignOut reverses a sign-in by emptying the identity's claims
 * and resetting Thread.CurrentPrincipal.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IdentityModel.Protocols.WSTrust;
using System.Security;
using System.Security.Claims;
using System.Security.Cryptography.X509Certificates;
using System.IdentityModel.Tokens;
using System.IdentityModel.Selectors;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Threading;
using System.Xml;

namespace ActiveSTSProxy
{
    public static class Proxy
    {
        /// <summary>
        /// Set from the TokenAudienceUri setting on every SignIn. It is sent as AppliesTo in the
        /// request and is also the only audience ParseToken accepts.
        /// </summary>
        private static string audienceUri;
        /// <summary>
        /// Set from the CertificateSubject setting; ParseToken passes it to GetCertificate to build
        /// the service token resolver.
        /// </summary>
        private static string signingCertificateName;

        /// <summary>
        /// Sign-in user to WIF STS service and create SessionSecurityToken
        /// </summary>
        /// <param name="userName">Username</param>
        /// <param name="password">Password</param>
        /// <param name="sessionToken">Returned SessionSecurityToken</param>
        /// <returns>True if user has been authenticated.</returns>
        public static bool SignIn(string userName, string password, out SessionSecurityToken sessionToken)
        {
            // An out parameter must be assigned before any return or throw, so the caller sees
            // null on every failure path.
            sessionToken = null;

            // Only MessageSecurityException is turned into false. Configuration errors,
            // certificate lookup SecurityExceptions and other communication or validation
            // exceptions reach the caller.
            try
            {
                // Validate current configuration.
                ValidateConfiguration();

                // Request BinarySecurityToken from WIF STS.
                GenericXmlSecurityToken binarySecurityToken = RequestTrustToken(userName, password, audienceUri);

                // Create ClaimsPrincipal from returned WIF BinarySecurityToken.
                if (binarySecurityToken != null)
                {
                    ClaimsPrincipal claimsPrincipal = ParseToken(binarySecurityToken);

                    if (claimsPrincipal != null)
                    {
                        // Return new created SessionSecurityToken.
                        sessionToken = new SessionSecurityToken(claimsPrincipal);

                        // Assign current thread principal.
                        Thread.CurrentPrincipal = claimsPrincipal;

                        return true;
                    }
                }

                // Reached when Issue returned a token that is not a GenericXmlSecurityToken,
                // because the as-cast in RequestTrustToken then yields null.
                return false;
            }
            catch (MessageSecurityException)
            {
                return false;
            }
        }

        /// <summary>
        /// SignOut from current WIF SessionSecurityToken
        /// </summary>
        /// <param name="sessionToken">SessionSecurityToken</param>
        public static void SignOut(ref SessionSecurityToken sessionToken)
        {
            if (sessionToken == null)
            {
                throw new ArgumentNullException("sessionToken");
            }

            // Only an authenticated identity is emptied and nulled, and Thread.CurrentPrincipal then
            // reset to an unauthenticated principal; an unauthenticated token is left as passed in.
            if (sessionToken.ClaimsPrincipal == null)
            {
                throw new ArgumentException("sessionToken.ClaimsPrincipal");
            }

            if (sessionToken.ClaimsPrincipal.Identity == null)
            {
                throw new ArgumentException("sessionToken.ClaimsPrincipal.Identity");
            }

            if (sessionToken.ClaimsPrincipal.Identity.IsAuthenticated)
            {
                var identity = sessionToken.ClaimsPrincipal.Identity as ClaimsIdentity;

                // Count is evaluated again on each pass and one claim is removed per pass, so an
                // identity with three claims takes three passes to empty.
                while (identity.Claims.Count() > 0)
                {
                    var claim = sessionToken.ClaimsPrincipal.Claims.First();
                    identity.RemoveClaim(claim);
                }

                // Because the parameter is passed by ref, this nulls the caller's variable too.
                sessionToken = null;
                // A ClaimsIdentity built with no authentication type reports IsAuthenticated as
                // false.
                Thread.CurrentPrincipal = new ClaimsPrincipal(new ClaimsIdentity());
            }
        }

        // Validate application configuration.
        private static void ValidateConfiguration()
        {
            // Read again on every call, so a changed configuration applies on the next sign-in.
            audienceUri = ConfigurationManager.AppSettings["TokenAudienceUri"];
            if (string.IsNullOrEmpty(audienceUri))
            {
                throw new ArgumentNullException("TokenAudienceUri", @"No 'AudienceUri' defined in configuration.");
            }

            signingCertificateName = ConfigurationManager.AppSettings["CertificateSubject"];
            if (string.IsNullOrEmpty(signingCertificateName))
            {
                throw new ArgumentNullException("SigningCertificateName", @"No 'SigningCertificateName' defined in configuration.");
            }
        }

        // Create WS2007HttpBinding for configured WIF STS.
        // Note. Change binding type if required. e.g. change STS port, HTTP/TCP, etc.
        private static WSTrustChannel CreateWSTrustChannel(string userName, string password)
        {
            // Message security with user name credentials. NegotiateServiceCredential lets the
            // client obtain the STS certificate by negotiation instead of configuring it.
            // EstablishSecurityContext false secures each message on its own, with no security
            // context session.
            var wsHttpBinding = new WS2007HttpBinding(SecurityMode.Message);
            wsHttpBinding.Security.Message.ClientCredentialType = MessageCredentialType.UserName;
            wsHttpBinding.Security.Message.NegotiateServiceCredential = true;
            wsHttpBinding.Security.Message.EstablishSecurityContext = false;

            // The same five minutes applies to all four timeouts.
            var timeout = new TimeSpan(0, 5, 0);
            wsHttpBinding.SendTimeout = timeout;
            wsHttpBinding.ReceiveTimeout = timeout;
            wsHttpBinding.OpenTimeout = timeout;
            wsHttpBinding.CloseTimeout = timeout;

            // The DNS identity must match the identity of the STS certificate that WCF checks
            // during negotiation.
            var endpointIdentity = EndpointIdentity.CreateDnsIdentity(ConfigurationManager.AppSettings["CertificateDnsIdentity"]);

            // If ActiveSTSUrl is missing, the Uri constructor throws ArgumentNullException, which
            // SignIn does not catch.
            var endpointAddress = new EndpointAddress(new Uri(ConfigurationManager.AppSettings["ActiveSTSUrl"]), endpointIdentity);

            // WS-Trust 1.3 must match the STS. The STS certificate is accepted through peer or
            // chain trust, and SupportInteractive false rules out any interactive credential
            // prompt.
            var factory = new WSTrustChannelFactory(wsHttpBinding, endpointAddress)
            {
                TrustVersion = TrustVersion.WSTrust13,
                Credentials =
                {
                    ServiceCertificate =
                    {
                        Authentication =
                        {
                            CertificateValidationMode = X509CertificateValidationMode.PeerOrChainTrust,
                            RevocationMode = X509RevocationMode.NoCheck,
                        }
                    },
                    SupportInteractive = false,
                    UserName =
                    {
                        UserName = userName,
                        Password = password,
                    }
                }
            };

            return (WSTrustChannel)factory.CreateChannel();
        }

        // Connect to WIF STS and request BinarySecurityToken.
        private static GenericXmlSecurityToken RequestTrustToken(string userName, string password, string appliesToUrl)
        {
            // Declared outside the try so that catch and finally can inspect its state.
            WSTrustChannel channel = null;
            try
            {
                // Create WIF STS channel.
                channel = CreateWSTrustChannel(userName, password);

                // Request authorization token.
                var rst = new RequestSecurityToken(RequestTypes.Issue)
                {
                    AppliesTo = new EndpointReference(appliesToUrl),
                };

                RequestSecurityTokenResponse rstr;
                SecurityToken st = channel.Issue(rst, out rstr);

                return st as GenericXmlSecurityToken;
            }
            catch
            {
                // A faulted channel cannot be closed cleanly, so it is aborted; the bare throw
                // rethrows the original exception with its stack intact.
                if (channel != null && channel.State == CommunicationState.Faulted)
                {
                    channel.Abort();
                }
                throw;
            }
            finally
            {
                // This runs after the catch as well: a faulted channel is skipped here, and any
                // other channel is closed whether Issue succeeded or failed.
                if (channel != null && channel.State != CommunicationState.Faulted)
                {
                    channel.Close();
                }
            }
        }

        /// <summary>
        /// Get signing certificate
        /// </summary>
        /// <param name="subjectName">Certificate subject name.</param>
        /// <returns></returns>
        public static X509Certificate2 GetCertificate(string subjectName)
        {
            // Searches the local machine's personal store, so the process needs read access to it.
            X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            X509Certificate2Collection certificates = null;

            store.Open(OpenFlags.ReadOnly);
            try
            {
                certificates = store.Certificates;
                // Compares the whole distinguished name, ignoring case. "CN=Signer" matches
                // "cn=signer", but "CN=Signer, O=Unit" does not match "CN=Signer".
                List<X509Certificate2> results = certificates.OfType<X509Certificate2>()
                                                    .Where(x => x.SubjectName.Name.Equals(subjectName, StringComparison.OrdinalIgnoreCase)).ToList();

                // Exactly one match is required; zero or several matches throw SecurityException.
                if (results.Count == 0)
                    throw new SecurityException(string.Format("No certificate for subject {0}", subjectName));

                if (results.Count > 1)
                    throw new SecurityException(string.Format("There are multiple certificates for {0}", subjectName));

                return new X509Certificate2(results[0]);
            }
            finally
            {
                // Every certificate enumerated from the store is reset, including the match, which
                // is why a new copy is returned instead of the store instance.
                if (certificates != null)
                {
                    for (int i = 0; i < certificates.Count; i++)
                        certificates[i].Reset();
                }

                store.Close();
            }
        }

        // Create ClaimsPrincipal from returned WIF BinarySecurityToken using configured certificate.
        private static ClaimsPrincipal ParseToken(GenericXmlSecurityToken token)
        {
            using (var stringReader = new StringReader(token.TokenXml.OuterXml))
            using (var xmlReader = XmlReader.Create(stringReader))
            {
                SecurityTokenHandlerCollection tokenHandlerCollection = SecurityTokenHandlerCollection.CreateDefaultSecurityTokenHandlerCollection();
                SecurityTokenHandlerConfiguration configuration = tokenHandlerCollection.Configuration;
                // The certificate is looked up again on each parse, and the resolver holds only
                // this one service token.
                var serviceTokens = new List<SecurityToken> { new X509SecurityToken(GetCertificate(signingCertificateName)) };
                configuration.ServiceTokenResolver = SecurityTokenResolver.CreateDefaultSecurityTokenResolver(serviceTokens.AsReadOnly(), false);
                // Certificates on validated tokens must be trusted either directly or through a
                // chain.
                configuration.CertificateValidator = X509CertificateValidator.PeerOrChainTrust;
                // Issuer signing certificates are resolved from the same local machine personal
                // store that GetCertificate searches.
                configuration.IssuerTokenResolver = new X509CertificateStoreTokenResolver(StoreName.My, StoreLocation.LocalMachine);
                configuration.IssuerNameRegistry = new TrustedIssuerNameRegistry();
                // A token whose audience restriction differs from audienceUri fails validation in
                // ValidateToken.
                configuration.AudienceRestriction.AllowedAudienceUris.Add(new Uri(audienceUri));

                // ReadToken picks whichever default handler recognizes the token's root XML
                // element.
                SecurityToken samlSecurityToken = tokenHandlerCollection.ReadToken(xmlReader);
                // ValidateToken checks the signature, issuer and audience and returns a collection
                // of identities; only the first one is used.
                var identity = tokenHandlerCollection.ValidateToken(samlSecurityToken).FirstOrDefault();
                return new ClaimsPrincipal(identity);
            }
        }
    }

    /// <summary>
    /// Names an issuer by its certificate subject. It returns the subject only when it equals the
    /// CertificateSubject setting and an empty string otherwise.
    /// </summary>
    public class TrustedIssuerNameRegistry : IssuerNameRegistry
    {
        public override string GetIssuerName(SecurityToken securityToken)
        {
            // The token belongs to the handler, which may still use its certificate, so it is not
            // disposed here; a token that is not an X509SecurityToken throws InvalidCastException
            // here.
            var x509SecurityToken = (X509SecurityToken)securityToken;
            string subjectName = x509SecurityToken.Certificate.SubjectName.Name;
            string configSubject = ConfigurationManager.AppSettings["CertificateSubject"];

            // Equals here is ordinal and case-sensitive, unlike GetCertificate. A subject
            // "CN=Signer" with the setting "cn=signer" passes GetCertificate but yields an empty
            // string here.
            return subjectName.Equals(configSubject) ? subjectName : string.Empty;
        }
    }
}
