/*
 * Checks user-name tokens against one fixed user name and password pair and turns a match into a
 * claims identity. Each attempt is logged to the console in color. ValidateToken casts the
 * incoming token and passes its user name and password to the virtual AuthenticateUser. That
 * method either returns the identity or throws a FaultException, and the result is wrapped as a
 * one-element read-only collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IdentityModel.Tokens;
using System.Security.Claims;
using System.ServiceModel;

namespace ActiveSTS.Handlers
{
    public class CustomAuthenticationHandler : UserNameSecurityTokenHandler
    {
        /// <summary>
        /// Reports that this handler can validate tokens, so ValidateToken is used for incoming
        /// user-name tokens.
        /// </summary>
        public override bool CanValidateToken
        {
            get
            {
                return true;
            }
        }

        public override ReadOnlyCollection<ClaimsIdentity> ValidateToken(SecurityToken token)
        { // UserNameSecurityToken
            var userNameToken = token as UserNameSecurityToken;
            // A null token raises ArgumentNullException. A token of any other type fails the cast
            // and raises SecurityTokenException below.
            if (token == null)
            {
                throw new ArgumentNullException("token");
            }

            if (userNameToken == null)
            {
                throw new SecurityTokenException("Invalid token");
            }
            // The collection always holds exactly one identity, because AuthenticateUser either
            // returns one or throws.
            return new ReadOnlyCollection<ClaimsIdentity>(new ClaimsIdentity[] { this.AuthenticateUser(userNameToken.UserName, userNameToken.Password) });
        }

        /// <summary>
        /// Being virtual, this method can be overridden to change how credentials are checked.
        /// </summary>
        protected virtual ClaimsIdentity AuthenticateUser(string username, string password)
        {
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("---------------------------------------------------------------------");

            Console.WriteLine(string.Format("Attempting login for user {0}", username));

            // Both comparisons are ordinal and case-sensitive, so a null or differently cased
            // value falls through to the failure path.
            if (username == "Jean-Luc Picard" && password == "<PASSWORD_PLACEHOLDER>")
            {
                Console.ForegroundColor = ConsoleColor.Green;
                Console.WriteLine("Login Successfull.");

                var claims = new List<Claim>();
                claims.Add(new Claim(ClaimTypes.SerialNumber, "SP-937-215"));
                claims.Add(new Claim(ClaimTypes.Role, "Captain"));
                claims.Add(new Claim(ClaimsIdentity.DefaultNameClaimType, username));
                // The value is the DateTime's ToString output, so its text follows the current
                // culture's format.
                claims.Add(new Claim(ClaimTypes.DateOfBirth, new DateTime(2305, 7, 13).ToString()));

                // A non-empty authentication type makes IsAuthenticated true, and the default-name
                // claim above makes Name return the user name.
                var identity = new ClaimsIdentity("CustomAuthentication");
                identity.AddClaims(claims);

                return identity;
            }

            // The FaultException reaches the caller as a SOAP fault.
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Login Failed");
            throw new FaultException("Unable to Authenticate user.");
        }
    }
}
