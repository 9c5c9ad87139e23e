/*
 * Runs SecurityTokenServiceClient against ActiveSTS: started the usual way through StsHost, or in
 * one case built by hand with a handler that always throws a numbered fault. The tests check the
 * client's status result, its session lifetime, that faults without a status number are rethrown,
 * and that an issuer certificate missing from the trusted root store is refused.
 */
using System;
using System.Configuration;
using System.IdentityModel.Configuration;
using System.IdentityModel.Tokens;
using System.Security.Claims;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Threading;
using ActiveSTS;
using ActiveSTS.Handlers;
using Evderio.Contracts.DataContracts;
using Evderio.Proxies.SecurityTokenService;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The second STS client library (005) against ActiveSTS.
    /// </summary>
    public class SecurityTokenServiceClientTests
    {
        [Fact]
        public void SignInGivesASessionOfTokenLifetimeHoursAndSignOutEndsIt()
        {
            using (StsHost.Open())
            {
                SessionSecurityToken token;
                Assert.Equal(AuthenticationStatus.LoginSuccessfull, SecurityTokenServiceClient.SignIn(StsHost.KnownUser, StsHost.Password, out token));
                Assert.Same(token.ClaimsPrincipal, Thread.CurrentPrincipal);
                Assert.Equal("Captain", token.ClaimsPrincipal.FindFirst(ClaimTypes.Role).Value);
                // The session is expected to last exactly three hours from ValidFrom to ValidTo.
                Assert.Equal(TimeSpan.FromHours(3), token.ValidTo - token.ValidFrom);

                SecurityTokenServiceClient.SignOut(ref token);
                Assert.Null(token);
                Assert.Empty(((ClaimsIdentity)Thread.CurrentPrincipal.Identity).Claims);
                Assert.False(Thread.CurrentPrincipal.Identity.IsAuthenticated);
            }
        }

        [Fact]
        public void AFaultWhoseCodeIsAStatusNumberGivesThatStatus()
        {
            // Built the way TokenServiceFactory builds ActiveSTS's configuration, with a handler that refuses.
            var configuration = new SecurityTokenServiceConfiguration(
                ConfigurationManager.AppSettings["CertificateIssuer"],
                new X509SigningCredentials(TokenService.GetCertificate(ConfigurationManager.AppSettings["CertificateSubject"])));
            // AddOrReplace swaps in the refusing handler in place of the registered handler for
            // the same token type.
            configuration.SecurityTokenHandlers.AddOrReplace(new LockedAccountHandler());
            configuration.SecurityTokenService = typeof(TokenService);

            // The same ActiveSTSUrl is used as StsHost, so the client reaches this host; disposing
            // it closes it.
            using (var host = new WSTrustServiceHost(configuration, new Uri(ConfigurationManager.AppSettings["ActiveSTSUrl"])))
            {
                host.Open();
                SessionSecurityToken token;
                // The client is expected to read the fault code "3" as
                // AuthenticationStatus.AccountLocked and return no token.
                Assert.Equal(AuthenticationStatus.AccountLocked, SecurityTokenServiceClient.SignIn(StsHost.KnownUser, StsHost.Password, out token));
                Assert.Null(token);
            }
        }

        [Fact]
        public void AFaultWithoutAStatusNumberIsRethrown()
        {
            using (StsHost.Open())
            {
                SessionSecurityToken token;
                // A fault whose code is not a number reaches the caller as a
                // MessageSecurityException, with the service's reason on the inner FaultException.
                var exception = Assert.Throws<MessageSecurityException>(() => SecurityTokenServiceClient.SignIn(StsHost.ShortName, StsHost.Password, out token));
                Assert.Equal("Unable to Authenticate user.", ((FaultException)exception.InnerException).Reason.ToString());
            }
        }

        [Fact]
        public void AnIssuerCertificateThatIsNotTrustedIsRefused()
        {
            // With EncryptionCertificate empty, the STS's certificate is trusted as a peer's or through its chain; here it is neither.
            X509Certificate2 certificate = TokenService.GetCertificate(ConfigurationManager.AppSettings["SigningCertificateName"]);
            // Removing the certificate needs ReadWrite access to the LocalMachine root store. The
            // finally block adds it back and closes the store even if the test fails, so other
            // tests still find it trusted.
            var trusted = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
            trusted.Open(OpenFlags.ReadWrite);
            trusted.Remove(certificate);
            try
            {
                using (StsHost.Open())
                {
                    SessionSecurityToken token;
                    Assert.Throws<SecurityTokenException>(() => SecurityTokenServiceClient.SignIn(StsHost.KnownUser, StsHost.Password, out token));
                }
            }
            finally
            {
                trusted.Add(certificate);
                trusted.Close();
            }
        }

        private class LockedAccountHandler : CustomAuthenticationHandler
        {
            protected override ClaimsIdentity AuthenticateUser(string username, string password)
            {
                // The fault code's name carries the status number that the client parses.
                throw new FaultException(new FaultReason("Account locked."), new FaultCode("3"));
            }
        }
    }
}
