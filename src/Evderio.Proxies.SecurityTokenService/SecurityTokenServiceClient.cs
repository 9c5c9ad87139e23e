/*
 * Signs a user in against a WS-Trust security token service with a username and password, then
 * validates the returned XML token locally and turns it into a ClaimsPrincipal wrapped in a
 * session token. SignIn drives the chain: ValidateConfiguration loads app settings into static
 * fields, RequestTrustToken issues the request over a channel from CreateWSTrustChannel, and
 * ParseToken reads and validates the token using GetCertificate and TrustedIssuerNameRegistry.
 * ParseToken reads the static fields, so ValidateConfiguration must run first in the same call.
 * Service faults whose code parses to a defined AuthenticationStatus become return values, and
 * other failures propagate. SignOut strips the session's claims and resets the thread principal.
 */
using Evderio.Contracts.DataContracts;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.IdentityModel.Protocols.WSTrust;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.IO;
using System.Linq;
using System.Security;
using System.Security.Claims;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Xml;
using System.Threading;

namespace Evderio.Proxies.SecurityTokenService
{
    /// <summary>
    /// Issuer lookup used by ParseToken: it names the issuer only when the signing certificate's
    /// subject matches the SigningCertificateName setting.
    /// </summary>
    public class TrustedIssuerNameRegistry : IssuerNameRegistry
    {
        public override string GetIssuerName(SecurityToken securityToken)
        {
            // The cast throws InvalidCastException for any token that is not X509-based.
            X509SecurityToken t = (X509SecurityToken)securityToken;
            string subjectName = t.Certificate.SubjectName.Name;
            string certificateName = ConfigurationManager.AppSettings["SigningCertificateName"];
            // string.Equals is case-sensitive here, while GetCertificate matches the same setting
            // ignoring case; a mismatch yields an empty name instead of the subject.
            return subjectName.Equals(certificateName) ? subjectName : String.Empty;
        }
    }

    /// <summary>
    /// This class is resposible for invoking the STS to get SAML tokens.
    /// </summary>
    public static class SecurityTokenServiceClient
    {
        #region Private fields
        /// <summary>
        /// Written by ValidateConfiguration on every SignIn and read later in the same call by
        /// RequestTrustToken and ParseToken.
        /// </summary>
        private static string audienceUri;
        private static string signingCertificateName;
        /// <summary>
        /// Hours; used as the session token lifetime.
        /// </summary>
        private static int tokenLifetime;
        #endregion Private fields

        #region Public methods
        /// <summary>
        /// Invoke the STS to get a SAML token and sets the ClaimsPrincipal for the authenticated user.
        /// </summary>
        /// <param name="userName">the username of the user</param>
        /// <param name="password">the password of the user</param>
        /// <returns>The authentication status</returns>
        public static AuthenticationStatus SignIn(string userName, string password, out SessionSecurityToken sessionToken)
        {
            // An out parameter must be set on every path, so it stays null when a fault is mapped
            // to a status.
            sessionToken = null;
            try
            {
                // Must come first, because the audience and certificate name it loads are used by
                // the next two calls.
                ValidateConfiguration();
                GenericXmlSecurityToken xmlToken = RequestTrustToken(userName, password, audienceUri);
                ClaimsPrincipal claimsPrincipal = ParseToken(xmlToken);
                // TokenLifetime "8" gives TimeSpan(8,0,0), eight hours; a missing or non-numeric
                // setting gives one hour.
                sessionToken = new SessionSecurityToken(claimsPrincipal, new TimeSpan(tokenLifetime, 0, 0));
                // Code running later on this thread sees the signed-in user through
                // Thread.CurrentPrincipal.
                Thread.CurrentPrincipal = claimsPrincipal;
                return AuthenticationStatus.LoginSuccessfull;
            }
            catch(MessageSecurityException mse)
            {
                if (mse.InnerException != null)
                {
                    if (mse.InnerException is FaultException)
                    {
                        FaultException fe = mse.InnerException as FaultException;
                        int statusCode;
                        // The service reports the reason in the fault code name; a name of "3"
                        // parses to 3 and is returned as that status only if 3 is defined in
                        // AuthenticationStatus.
                        if (Int32.TryParse(fe.Code.Name, out statusCode))
                        {
                            if (Enum.IsDefined(typeof(AuthenticationStatus), statusCode))
                            {
                                return (AuthenticationStatus)statusCode;
                            }
                        }
                    }
                }

                // Any exception that cannot be mapped is rethrown with its original stack.
                throw;
            }
        }

        /// <summary>
        /// Deletes the claims for the user in claims principal.
        /// </summary>
        /// <param name="sessionToken">The session containing the user's claims.</param>
        public static void SignOut(ref SessionSecurityToken sessionToken)
        {
            // If the user is signed-in then remove its claims.
            if (sessionToken.ClaimsPrincipal.Identity.IsAuthenticated)
            {
                // Remove each claim.
                ClaimsIdentity claimsIdentity = sessionToken.ClaimsPrincipal.Identity as ClaimsIdentity;
                // The collection is queried again on each pass, so no enumeration stays open while
                // RemoveClaim changes it.
                while (claimsIdentity.Claims.Count() > 0)
                {
                    Claim claimToRemove = sessionToken.ClaimsPrincipal.Claims.First<Claim>();
                    claimsIdentity.RemoveClaim(claimToRemove);
                }

                // Because the parameter is passed by ref, the caller's variable is cleared. An
                // unauthenticated session is left as it is.
                sessionToken = null;
                // A ClaimsIdentity with no authentication type reports IsAuthenticated as false.
                Thread.CurrentPrincipal = new ClaimsPrincipal(new ClaimsIdentity());
            }
        }
        #endregion Public methods

        #region Private methods
        /// <summary>
        /// Validate configuration
        /// </summary>
        private static void ValidateConfiguration()
        {
            //Get the AudienceUri and the SigningCertificateName configuration values from the App.config
            audienceUri = ConfigurationManager.AppSettings["AudienceUri"];
            // An empty value counts as missing.
            if (string.IsNullOrEmpty(audienceUri))
            {
                // The setting name is passed as the parameter name, so the exception identifies
                // which key is absent.
                throw new ArgumentNullException("AudienceUri", "No 'AudienceUri' defined in configuration.");
            }

            signingCertificateName = ConfigurationManager.AppSettings["SigningCertificateName"];
            if (string.IsNullOrEmpty(signingCertificateName))
            {
                throw new ArgumentNullException("SigningCertificateName", "No 'SigningCertificateName' defined in configuration.");
            }

            //Get the value for token lifetime from the App.config
            string tokenLifetimeSetting = ConfigurationManager.AppSettings["TokenLifetime"];
            // Any integer is accepted as it stands, including zero or negative values; only a
            // missing or non-integer value falls back to the default.
            if (string.IsNullOrEmpty(tokenLifetimeSetting) || !Int32.TryParse(tokenLifetimeSetting, out tokenLifetime))
            {
                tokenLifetime = 1;
            }
        }

        /// <summary>
        /// Creates the WS-Trust channel for interacting with the STS.
        /// </summary>
        /// <param name="userName">The user's username.</param>
        /// <param name="password">The user's password.</param>
        /// <returns>WS-Trust channel.</returns>
        private static WSTrustChannel CreateWSTrustChannel(string userName, string password)
        {
            // Message-level security with username credentials. The service certificate is
            // obtained by negotiation, and EstablishSecurityContext false secures each message on
            // its own instead of setting up a security session.
            WS2007HttpBinding binding = new WS2007HttpBinding(SecurityMode.Message);
            binding.Security.Message.ClientCredentialType = MessageCredentialType.UserName;
            binding.Security.Message.NegotiateServiceCredential = true;
            binding.Security.Message.EstablishSecurityContext = false;

            // The service address comes straight from the ActiveSTSUrl setting and is not checked
            // by ValidateConfiguration.
            EndpointAddress address = new EndpointAddress(ConfigurationManager.AppSettings["ActiveSTSUrl"]);
            WSTrustChannelFactory channelFactory = new WSTrustChannelFactory(binding, address);
            // Requests follow WS-Trust 1.3.
            channelFactory.TrustVersion = TrustVersion.WSTrust13;

            //Validate server certificate
            if (string.IsNullOrEmpty(ConfigurationManager.AppSettings["EncryptionCertificate"]))
            {
                // With no EncryptionCertificate setting, a certificate trusted by peer or by chain
                // is accepted; only the presence of the setting matters, and its value is not read
                // here.
                channelFactory.Credentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.PeerOrChainTrust;
            }
            else
            {
                // With the setting present, the service certificate must chain to a trusted root.
                channelFactory.Credentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;
            }

            // Revocation lists are not consulted for the service certificate.
            channelFactory.Credentials.ServiceCertificate.Authentication.RevocationMode = X509RevocationMode.NoCheck;

            // Supply the client with credentials
            channelFactory.Credentials.SupportInteractive = false;
            channelFactory.Credentials.UserName.UserName = userName;
            channelFactory.Credentials.UserName.Password = password;

            // The factory produces a WSTrustChannel behind the contract interface, so the cast
            // exposes Issue with its response out parameter.
            return (WSTrustChannel)channelFactory.CreateChannel();
        }

        /// <summary>
        /// Invokes the STS to request a SAML token.
        /// </summary>
        /// <param name="userName">The username of the user.</param>
        /// <param name="password">The password of the user.</param>
        /// <param name="appliesToUrl">The relying party Url.</param>
        private static GenericXmlSecurityToken RequestTrustToken(string userName, string password, string appliesToUrl)
        {
            // Declared outside the try so the catch and finally blocks can inspect its state.
            WSTrustChannel channel = null;
            try
            {
                channel = CreateWSTrustChannel(userName, password);

                RequestSecurityToken rst = new RequestSecurityToken(RequestTypes.Issue);

                // The same audience URI is added to the allowed audiences in ParseToken, so a
                // token issued for this relying party passes that check.
                rst.AppliesTo = new EndpointReference(appliesToUrl);
                RequestSecurityTokenResponse rstr = null;

                // The response is received but not used; only the issued token is returned.
                SecurityToken tokenReceived = channel.Issue(rst, out rstr);

                // The as cast returns null instead of throwing when the issued token is of another
                // type.
                return (tokenReceived as GenericXmlSecurityToken);
            }
            catch
            {
                // A faulted channel cannot be closed, so it is aborted; the finally block then
                // skips Close because the state is no longer Opened.
                if (channel != null && channel.State == CommunicationState.Faulted)
                {
                    channel.Abort();
                }

                throw;
            }
            finally
            {
                // Close is called only on an opened channel, so a channel still in Created state
                // is left alone.
                if (channel != null && channel.State == CommunicationState.Opened)
                {
                    channel.Close();
                }
            }
        }

        /// <summary>
        /// Retrieves the test certificate from Local Machine Certificate store.
        /// </summary>
        /// <param name="subjectName">The subject name of test certificate.</param>
        /// <returns>the X509 certificate.</returns>
        private static X509Certificate2 GetCertificate(string subjectName)
        {
            // Load token signing certificate.
            X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            X509Certificate2Collection certificateCollection = null;

            // The store is opened before the try, so if Open throws there is nothing to close.
            store.Open(OpenFlags.ReadOnly);

            try
            {
                certificateCollection = store.Certificates;
                // Subject names are compared as full distinguished names, ignoring case.
                List<X509Certificate2> certificates = certificateCollection.OfType<X509Certificate2>().Where(x => x.SubjectName.Name.Equals(subjectName, StringComparison.OrdinalIgnoreCase)).ToList();

                if (certificates.Count == 0)
                    throw new SecurityException(string.Format("No certificate was found for subject Name {0}", subjectName));

                // Exactly one match is required; zero or several both throw SecurityException.
                if (certificates.Count > 1)
                    throw new SecurityException(string.Format("There are multiple certificates for subject Name {0}", subjectName));

                // The finally block resets every certificate taken from the store, including the
                // match, so a new instance is built from it for the caller.
                return new X509Certificate2(certificates[0]);
            }
            finally
            {
                if (certificateCollection != null)
                {
                    for (int i = 0; i < certificateCollection.Count; i++)
                        certificateCollection[i].Reset();
                }

                store.Close();
            }
        }

        /// <summary>
        /// Converts the token into ClaimsPrincipal
        /// </summary>
        /// <param name="token">The SAML token.</param>
        /// <returns>The ClaimsPrincipal instance.</returns>
        private static ClaimsPrincipal ParseToken(GenericXmlSecurityToken token)
        {
            // The token XML is serialized to a string so an XmlReader can be opened on it for the
            // handler collection.
            using (StringReader stringReader = new StringReader(token.TokenXml.OuterXml))
            {
                //Create XmlReader
                using (XmlReader xmlReader = XmlReader.Create(stringReader))
                {
                    // The default collection includes handlers for the common token formats,
                    // including SAML.
                    SecurityTokenHandlerCollection tokenHandlerCollection = SecurityTokenHandlerCollection.CreateDefaultSecurityTokenHandlerCollection();
                    SecurityTokenHandlerConfiguration tokenHandlerConfiguration = tokenHandlerCollection.Configuration;

                    // The service token resolver holds the signing certificate from the local
                    // machine store; GetCertificate throws if that subject matches no certificate
                    // or several.
                    List<SecurityToken> serviceTokenCollection = new List<SecurityToken>() { new X509SecurityToken(GetCertificate(signingCertificateName)) };

                    tokenHandlerConfiguration.ServiceTokenResolver = SecurityTokenResolver.CreateDefaultSecurityTokenResolver(serviceTokenCollection.AsReadOnly(), false);

                    if (string.IsNullOrEmpty(ConfigurationManager.AppSettings["EncryptionCertificate"]))
                    {
                        // Uses the same trust rule as the channel: peer or chain trust unless
                        // EncryptionCertificate is set.
                        tokenHandlerConfiguration.CertificateValidator = X509CertificateValidator.PeerOrChainTrust;
                    }
                    else
                    {
                        tokenHandlerConfiguration.CertificateValidator = X509CertificateValidator.ChainTrust;
                    }

                    // The issuer's signing key is looked up in the LocalMachine personal store.
                    tokenHandlerConfiguration.IssuerTokenResolver = new X509CertificateStoreTokenResolver(StoreName.My, StoreLocation.LocalMachine);

                    tokenHandlerConfiguration.IssuerNameRegistry = new TrustedIssuerNameRegistry();
                    // new Uri throws UriFormatException unless AudienceUri is an absolute URI.
                    tokenHandlerConfiguration.AudienceRestriction.AllowedAudienceUris.Add(new Uri(audienceUri));

                    // Read and validate the token.
                    SecurityToken samlToken = tokenHandlerCollection.ReadToken(xmlReader);
                    // Validation can return several identities; only the first is used.
                    ClaimsIdentity claimsIdentity = tokenHandlerCollection.ValidateToken(samlToken).FirstOrDefault();

                    return new ClaimsPrincipal(claimsIdentity);
                }
            }
        }
        #endregion Private methods
    }
}
