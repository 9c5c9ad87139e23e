// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
namespace System.IdentityModel.Selectors
{
    using System.Collections.ObjectModel;
    using System.IdentityModel.Tokens;
    using System.Linq;
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// Finds the certificate that a token names by its thumbprint.
    /// </summary>
    public abstract class SecurityTokenResolver
    {
        internal SecurityTokenResolver()
        {
        }

        /// <summary>
        /// Creates a resolver over the certificates of the given X.509 tokens.
        /// </summary>
        /// <param name="tokens">The tokens whose certificates are resolved.</param>
        /// <param name="canMatchLocalId">Kept for the callers; the stand-in matches thumbprints only.</param>
        public static SecurityTokenResolver CreateDefaultSecurityTokenResolver(ReadOnlyCollection<SecurityToken> tokens, bool canMatchLocalId)
        {
            return new TokenListResolver(tokens);
        }

        /// <summary>
        /// Finds the certificate with the given thumbprint.
        /// </summary>
        /// <returns>The certificate, or null when the resolver holds none.</returns>
        internal abstract X509Certificate2 ResolveCertificate(string thumbprint);

        private sealed class TokenListResolver : SecurityTokenResolver
        {
            private readonly ReadOnlyCollection<SecurityToken> tokens;

            public TokenListResolver(ReadOnlyCollection<SecurityToken> tokens)
            {
                this.tokens = tokens;
            }

            internal override X509Certificate2 ResolveCertificate(string thumbprint)
            {
                return this.tokens.OfType<X509SecurityToken>()
                    .Select(token => token.Certificate)
                    .FirstOrDefault(certificate => certificate.Thumbprint == thumbprint);
            }
        }
    }
}
