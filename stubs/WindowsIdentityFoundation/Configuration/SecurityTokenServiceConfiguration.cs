// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
namespace System.IdentityModel.Configuration
{
    using System.IdentityModel.Tokens;
    using System.ServiceModel.Security;

    /// <summary>
    /// How an STS is set up: its name, its signing certificate, its handlers and its service type.
    /// </summary>
    public class SecurityTokenServiceConfiguration
    {
        public SecurityTokenServiceConfiguration(string issuerName, X509SigningCredentials signingCredentials)
        {
            this.TokenIssuerName = issuerName;
            this.SigningCredentials = signingCredentials;
            this.SecurityTokenHandlers = new SecurityTokenHandlerCollection();
        }

        public string TokenIssuerName { get; private set; }

        public X509SigningCredentials SigningCredentials { get; private set; }

        /// <summary>
        /// Gets the handlers that validate what callers present.
        /// </summary>
        public SecurityTokenHandlerCollection SecurityTokenHandlers { get; private set; }

        /// <summary>
        /// Gets or sets the type of the <see cref="IdentityModel.SecurityTokenService"/> that issues
        /// the tokens; it is made with this configuration for each request.
        /// </summary>
        public Type SecurityTokenService { get; set; }

        public X509CertificateValidationMode CertificateValidationMode { get; set; }
    }
}
