/*
 * A console program that exercises the ActiveSTSProxy sign-in and sign-out calls and prints the
 * results. Main runs a login with the full user name, logs out only if that login returned a
 * token, then runs a second login with the short name. LogUserIn and LogUserOut print the claims
 * of Thread.CurrentPrincipal around each Proxy call, so any change those calls make to the current
 * thread's principal shows in the output. Console.ReadKey pauses separate the steps so each one
 * can be read before the next runs.
 */
using ActiveSTSProxy;
using System;
using System.IdentityModel.Tokens;
using System.Security.Claims;
using System.Threading;

namespace WSTrustServiceTest
{
    class Program
    {
        /// <summary>
        /// The order matters: the valid login runs first, so the logout step has a token to pass
        /// and the invalid test starts after that sign-out.
        /// </summary>
        static void Main(string[] args)
        {
            string userName = "Jean-Luc";
            string userNameFull = "Jean-Luc Picard";
            string userPassword = "<PASSWORD_PLACEHOLDER>";

            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("Valid user login test".ToUpper());
            Console.WriteLine("*********************************************************************");
            Console.WriteLine("");
            Console.ForegroundColor = ConsoleColor.White;
         
            // The full name is passed here, while the second test passes the short name with the
            // same password.
            SessionSecurityToken token = LogUserIn(userNameFull, userPassword);

            // Logout runs only when LogUserIn returned a token, which means the valid login
            // succeeded.
            if(token != null)
            {
                LogUserOut(ref token);
            }

            // awaiting keypress
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("Press key to continue");
            Console.ForegroundColor = ConsoleColor.White;
            Console.ReadKey();
            // Clearing the console removes the first test's output, so the invalid-login test
            // starts on an empty screen.
            Console.Clear();

            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("Invalid user login test".ToUpper());
            Console.WriteLine("*********************************************************************");
            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine("");

            // The short name is used on purpose to make the invalid-user test fail, and the
            // password is the same as in the valid test. The returned token is null and is never
            // logged out.
            token = LogUserIn(userName, userPassword);

            // awaiting keypress
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("Press key to exit");
            Console.ForegroundColor = ConsoleColor.White;
            // This last key press keeps the console open until the user dismisses it.
            Console.ReadKey();

        }

        /// <summary>
        /// Returns whatever token Proxy.SignIn hands back through its out parameter, or null when
        /// anything in the try block throws. The success or failure message depends only on the
        /// bool that SignIn returns.
        /// </summary>
        private static SessionSecurityToken LogUserIn(string userName, string password)
        {
            try
            {
                Console.WriteLine("Identity of user before login");
                Console.WriteLine("---------------------------------------------------------------------");
                // Claims are listed through a cast to ClaimsIdentity. The same listing repeats
                // after the sign-in, so the two lists can be compared.
                var identity = Thread.CurrentPrincipal.Identity as ClaimsIdentity;
                foreach (var claim in identity.Claims)
                {
                    Console.WriteLine(claim.ToString());
                }
                Console.WriteLine("---------------------------------------------------------------------");
                Console.WriteLine("");


                Console.WriteLine("User to login");
                Console.WriteLine(string.Format("Username : {0}", userName));
                // A fixed mask is printed, so neither the password nor its length appears on
                // screen.
                Console.WriteLine(string.Format("Password : {0}", "********"));
                Console.WriteLine("");

                // awaiting keypress
                Console.ForegroundColor = ConsoleColor.Yellow;
                Console.WriteLine("Press any key to run the test.");
                Console.ForegroundColor = ConsoleColor.White;
                // The wait comes before the sign-in call, so the details above can be read before
                // the login runs.
                Console.ReadKey();
                Console.WriteLine("");

                Console.WriteLine("Attempting login...");

                // The token starts as null, and after the call it holds whatever SignIn assigned
                // to the out parameter.
                SessionSecurityToken token = null;
                // sign in
                if (Proxy.SignIn(userName, password, out token))
                {
                    Console.ForegroundColor = ConsoleColor.Green;
                    Console.WriteLine("Login Successfull.");
                    Console.ForegroundColor = ConsoleColor.White;
                }
                else
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Login Failed.");
                    Console.ForegroundColor = ConsoleColor.White;
                }

                Console.WriteLine("");

                Console.WriteLine("Identity of user after login");
                Console.WriteLine("---------------------------------------------------------------------");
                // The principal is read again here, since the sign-in call may have replaced it on
                // this thread.
                identity = Thread.CurrentPrincipal.Identity as ClaimsIdentity;
                foreach (var claim in identity.Claims)
                {
                    Console.WriteLine(claim.ToString());
                }
                Console.WriteLine("---------------------------------------------------------------------");
                Console.WriteLine("");

                // Proxy.SignIn leaves the token null when the login fails, so only a successful
                // login returns a token.
                return token;
            }
            catch (Exception e)
            {
                // Any exception from the claim listing or from the sign-in lands here, and only
                // its message is printed in red.
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine(string.Format("Error {0}", e.Message));
                Console.ForegroundColor = ConsoleColor.White;
            }

            // Null is returned here when an exception was caught; Main then skips the logout step.
            return null;
        }


        /// <summary>
        /// The token is taken by ref, so when SignOut replaces it, the new value reaches Main's
        /// variable as well.
        /// </summary>
        private static void LogUserOut(ref SessionSecurityToken token)
        {
        
            // awaiting keypress
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("Press key to log out.");
            Console.ForegroundColor = ConsoleColor.White;
            Console.ReadKey();

            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("Logout test".ToUpper());
            Console.WriteLine("*********************************************************************");
            Console.ForegroundColor = ConsoleColor.White;

            // Passing by ref lets SignOut change the caller's token, and that change travels
            // through both ref parameters back to Main.
            Proxy.SignOut(ref token);

            Console.WriteLine("");
            Console.WriteLine("Identity of user after log out");
            Console.WriteLine("---------------------------------------------------------------------");
            // Listing the claims after sign-out shows the principal that is current on this thread
            // at that point.
            var identity = Thread.CurrentPrincipal.Identity as ClaimsIdentity;
            foreach (var claim in identity.Claims)
            {
                Console.WriteLine(claim.ToString());
            }
            Console.WriteLine("---------------------------------------------------------------------");
            Console.WriteLine("");
            
        }
    }
}
