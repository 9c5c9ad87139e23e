// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
namespace System.IdentityModel.Tokens
{
    using System.IdentityModel.Selectors;

    /// <summary>
    /// What a party trusts when it validates an issued token.
    /// </summary>
    public class SecurityTokenHandlerConfiguration
    {
        internal SecurityTokenHandlerConfiguration()
        {
            this.AudienceRestriction = new AudienceRestriction();
        }

        /// <summary>
        /// Gets or sets the resolver of the certificates that tokens may be issued to.
        /// </summary>
        public SecurityTokenResolver ServiceTokenResolver { get; set; }

        /// <summary>
        /// Gets or sets the resolver of the certificates that issuers sign with.
        /// </summary>
        public SecurityTokenResolver IssuerTokenResolver { get; set; }

        /// <summary>
        /// Gets or sets the check of an issuer's certificate.
        /// </summary>
        public X509CertificateValidator CertificateValidator { get; set; }

        /// <summary>
        /// Gets or sets the registry that names trusted issuers.
        /// </summary>
        public IssuerNameRegistry IssuerNameRegistry { get; set; }

        /// <summary>
        /// Gets the audiences that a token may be issued for.
        /// </summary>
        public AudienceRestriction AudienceRestriction { get; private set; }
    }
}
