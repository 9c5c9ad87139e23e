/*
 * Runs ActiveSTS, its client library and its test client against a host that each test opens
 * through StsHost.Open and closes when its using block ends. The sign-in tests check that a good
 * login makes the session token's principal the thread principal, with its claims, and that
 * sign-out clears both the token and those claims, while a failed login leaves the earlier
 * principal in place. The test client's Main is run by reflection with Console output captured,
 * and the text between its prompts is checked. The remaining tests call the handler, the issuer
 * name registry and the certificate lookup directly.
 */
using System;
using System.IO;
using System.IdentityModel.Tokens;
using System.Security;
using System.Security.Claims;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using ActiveSTS;
using ActiveSTS.Handlers;
using ActiveSTSProxy;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// ActiveSTS (002) with its client library (003) and its test client (001).
    /// </summary>
    public class ActiveSTSTests
    {
        /// <summary>
        /// A self-signed certificate whose subject, CN=LOCALHOST, differs from CN=localhost in case alone.
        /// </summary>
        private const string UpperCaseLocalhost = "MIICBjCCAW+gAwIBAgIUeZi5D31oxHCP+XSBI8+dcBO9zmQwDQYJKoZIhvcNAQELBQAwFDESMBAGA1UEAwwJTE9DQUxIT1NUMCAXDTI2MTIxMzE4MTAzMFoYDzIxMjYxMTE5MTgxMDMwWjAUMRIwEAYDVQQDDAlMT0NBTEhPU1QwgZ8wDQYJKoZIhvcNAQEBBQADgY0AMIGJAoGBAMmJSOYd2Ja9P8utlKHr8MTwlEoBwgNbe5Ip01C7LP/1iwZ1lWzQU5NRV4cc36yqmmqb4nI0m1onTERT5ls/vMCOnzp9wvYqoxKVoQVNOrm6SAWNkU1RWmBr1JXgzm9F3dPsIu81izodz/1+3Du7O8s4VS5Q4iXGz51xojrLUAz9AgMBAAGjUzBRMB0GA1UdDgQWBBSQFG23FkMpPfm8frbZ4xlLNS4ZRTAfBgNVHSMEGDAWgBSQFG23FkMpPfm8frbZ4xlLNS4ZRTAPBgNVHRMBAf8EBTADAQH/MA0GCSqGSIb3DQEBCwUAA4GBALcAePbiiQdxPvkY0Z0Y/mzP4ASmYentQ4hRqllDzdoz5sgi6TOVGDbd23ws3E8EoH2WgIlLIJUdCG/o1KA+IKCWIbp8Cw8XyDGLsleV2YUJdOSwz7AuIsrBxEB8xUstkWRaZaZdIzdOfGtO7E/jbTrpytOk5YhO6mPZFfrpNVsE";

        [Fact]
        public void SignInGivesTheKnownUserFourClaimsAndSignOutTakesThemAway()
        {
            // The using block closes the host even when an assertion fails, so the next test can
            // open another one at the same address.
            using (StsHost.Open())
            {
                SessionSecurityToken token;
                Assert.True(Proxy.SignIn(StsHost.KnownUser, StsHost.Password, out token));
                // The identity is held before sign-out so that the check below can see this same
                // object's claims emptied, not just a new principal put in its place.
                var identity = (ClaimsIdentity)Thread.CurrentPrincipal.Identity;
                Assert.Same(token.ClaimsPrincipal, Thread.CurrentPrincipal);
                Assert.True(identity.IsAuthenticated);
                Assert.Equal("SP-937-215", identity.FindFirst(ClaimTypes.SerialNumber).Value);
                Assert.Equal("Captain", identity.FindFirst(ClaimTypes.Role).Value);
                Assert.Equal(StsHost.KnownUser, identity.Name);
                // The expected text comes from DateTime.ToString under the current culture, so it
                // matches a claim written the same way under the culture the test runs in.
                Assert.Equal(new DateTime(2305, 7, 13).ToString(), identity.FindFirst(ClaimTypes.DateOfBirth).Value);

                // The token is passed by ref because sign-out is expected to set the caller's
                // variable to null.
                Proxy.SignOut(ref token);
                Assert.Null(token);
                Assert.Empty(identity.Claims);
                Assert.False(Thread.CurrentPrincipal.Identity.IsAuthenticated);
            }
        }

        [Fact]
        public void SignInWithTheShortNameFailsAndLeavesThePrincipal()
        {
            // A known principal is set first, so that after the host closes the test can check by
            // reference that the failed sign-in did not replace it.
            var before = new ClaimsPrincipal(new ClaimsIdentity());
            Thread.CurrentPrincipal = before;
            using (StsHost.Open())
            {
                SessionSecurityToken token;
                // ShortName is only the first part of the known user's name; sign-in with it must
                // fail and yield no token.
                Assert.False(Proxy.SignIn(StsHost.ShortName, StsHost.Password, out token));
                Assert.Null(token);
            }

            Assert.Same(before, Thread.CurrentPrincipal);
        }

        [Fact]
        public void SignOutRefusesNull()
        {
            SessionSecurityToken token = null;
            Assert.Throws<ArgumentNullException>(() => Proxy.SignOut(ref token));
        }

        [Fact]
        public void TestClientShowsTheClaimsThenNoneThenTheFailedLogin()
        {
            // Console.Out is saved so that the finally block can restore it; otherwise later
            // output would keep going into this StringWriter.
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                using (StsHost.Open())
                {
                    // Passing true to GetType makes a missing assembly or type throw and fail the
                    // test; Main is non-public and static and is given an empty argument array.
                    Type.GetType("WSTrustServiceTest.Program, WSTrustServiceTest", true)
                        .GetMethod("Main", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                        .Invoke(null, new object[] { new string[0] });
                }
            }
            finally
            {
                Console.SetOut(console);
            }

            string text = output.ToString();
            // Each span runs from a heading to the prompt after it, so each check sees only its
            // own section; for example "claims" must be absent only from the section after log
            // out.
            Assert.Contains("SP-937-215", Between(text, "Identity of user after login", "Press key to log out."));
            Assert.DoesNotContain("claims", Between(text, "Identity of user after log out", "Press key to continue"));
            Assert.Contains("Login Failed.", Between(text, "INVALID USER LOGIN TEST", "Press key to exit"));
        }

        [Fact]
        public void HandlerRefusesNullAndTokensOtherThanUserNames()
        {
            var handler = new CustomAuthenticationHandler();
            // The handler throws ArgumentNullException for a null token and SecurityTokenException
            // for a token built over the CN=localhost certificate.
            Assert.Throws<ArgumentNullException>(() => handler.ValidateToken(null));
            Assert.Throws<SecurityTokenException>(() => handler.ValidateToken(new X509SecurityToken(TokenService.GetCertificate("CN=localhost"))));
        }

        [Fact]
        public void IssuerNameRegistryRefusesASubjectThatDiffersInCase()
        {
            // The certificate is built from the embedded bytes rather than read from a store; the
            // registry is expected to return an empty string, not null, for this subject.
            var certificate = new X509Certificate2(Convert.FromBase64String(UpperCaseLocalhost));
            Assert.Equal(string.Empty, new TrustedIssuerNameRegistry().GetIssuerName(new X509SecurityToken(certificate)));
        }

        [Fact]
        public void GetCertificateRefusesAnUnknownSubject()
        {
            // An unknown subject is expected to raise SecurityException rather than yield null.
            Assert.Throws<SecurityException>(() => TokenService.GetCertificate("CN=nobody.example"));
        }

        private static string Between(string text, string start, string end)
        {
            // Both searches are ordinal and so case-sensitive; a missing marker fails the
            // assertion with the marker named.
            int from = text.IndexOf(start, StringComparison.Ordinal);
            Assert.True(from >= 0, "missing: " + start);
            // The end marker is searched from the start marker's position, so any earlier copy of
            // it is skipped. For "A x B" with start "A" and end "B", from is 0 and to is 4, giving
            // "A x ", which includes the start marker and excludes the end marker.
            int to = text.IndexOf(end, from, StringComparison.Ordinal);
            Assert.True(to >= 0, "missing: " + end);
            return text.Substring(from, to - from);
        }
    }
}
