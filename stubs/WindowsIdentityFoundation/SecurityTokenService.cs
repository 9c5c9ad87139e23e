// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
namespace System.IdentityModel
{
    using System.IdentityModel.Configuration;
    using System.IdentityModel.Protocols.WSTrust;
    using System.IdentityModel.Tokens;
    using System.Security.Claims;

    /// <summary>
    /// The base of an STS: it issues a token with the scope and identity that the derived class gives.
    /// </summary>
    public abstract class SecurityTokenService
    {
        /// <summary>
        /// How long an issued token holds.
        /// </summary>
        private static readonly TimeSpan TokenLifetime = TimeSpan.FromHours(1);

        protected SecurityTokenService(SecurityTokenServiceConfiguration securityTokenServiceConfiguration)
        {
            this.SecurityTokenServiceConfiguration = securityTokenServiceConfiguration;
        }

        public SecurityTokenServiceConfiguration SecurityTokenServiceConfiguration { get; private set; }

        /// <summary>
        /// Issues a token for the principal: the scope comes first, then the identity it carries.
        /// </summary>
        public virtual RequestSecurityTokenResponse Issue(ClaimsPrincipal principal, RequestSecurityToken request)
        {
            Scope scope = this.GetScope(principal, request);
            ClaimsIdentity identity = this.GetOutputClaimsIdentity(principal, request, scope);
            DateTime created = DateTime.UtcNow;
            var token = new IssuedToken(
                this.SecurityTokenServiceConfiguration.TokenIssuerName,
                scope.AppliesToAddress,
                created,
                created + TokenLifetime,
                scope.SigningCredentials.Certificate.Thumbprint,
                scope.TokenEncryptionRequired ? scope.EncryptingCredentials.Certificate.Thumbprint : null,
                identity.AuthenticationType,
                identity.Claims);
            return new RequestSecurityTokenResponse(IssuedTokenHandler.WriteToken(token));
        }

        protected abstract Scope GetScope(ClaimsPrincipal principal, RequestSecurityToken request);

        protected abstract ClaimsIdentity GetOutputClaimsIdentity(ClaimsPrincipal principal, RequestSecurityToken request, Scope scope);
    }
}
