/*
 * Signs in through SecurityTokenServiceClient with a full name and prints the status, the current
 * thread's claims and the session's expiry. It then signs out, tries a short name and prints the
 * fault reason when that sign-in is refused.
 */
using System;
using System.IdentityModel.Tokens;
using System.Security.Claims;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Threading;
using Evderio.Contracts.DataContracts;
using Evderio.Proxies.SecurityTokenService;

namespace SecurityTokenServiceClientExample
{
    /// <summary>
    /// Signs the known user in and out through a running ActiveSTS, then tries the short name.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            SessionSecurityToken sessionToken;
            AuthenticationStatus status = SecurityTokenServiceClient.SignIn("Jean-Luc Picard", "<PASSWORD_PLACEHOLDER>", out sessionToken);
            Console.WriteLine(string.Format("Status: {0}", status));
            // The claims are read from Thread.CurrentPrincipal, so this relies on SignIn having
            // put a ClaimsIdentity there; any other identity type makes the cast throw.
            foreach (Claim claim in ((ClaimsIdentity)Thread.CurrentPrincipal.Identity).Claims)
            {
                Console.WriteLine(string.Format("  {0}", claim));
            }

            Console.WriteLine(string.Format("Session valid to {0:u} (now {1:u})", sessionToken.ValidTo, DateTime.UtcNow));
            SecurityTokenServiceClient.SignOut(ref sessionToken);
            Console.WriteLine(string.Format("Signed out; session token cleared: {0}", sessionToken == null));

            try
            {
                SecurityTokenServiceClient.SignIn("Jean-Luc", "<PASSWORD_PLACEHOLDER>", out sessionToken);
            }
            catch (MessageSecurityException e)
            {
                // Only a MessageSecurityException is caught, and its InnerException is cast to
                // FaultException to read the reason.
                Console.WriteLine(string.Format("Short name refused: {0}", ((FaultException)e.InnerException).Reason));
            }
        }
    }
}
