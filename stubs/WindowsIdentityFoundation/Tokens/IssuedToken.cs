// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
//
// The token that the stand-in's STS issues is a plain XML element of the stand-in's own: it names the
// certificates that a real token would be signed and encrypted with by their thumbprints, and carries
// no XML signature or encryption.
namespace System.IdentityModel.Tokens
{
    using System.Collections.Generic;
    using System.Security.Claims;

    /// <summary>
    /// A token issued by the STS.
    /// </summary>
    internal sealed class IssuedToken : SecurityToken
    {
        public IssuedToken(string issuer, string audience, DateTime created, DateTime expires, string signer, string recipient, string authenticationType, IEnumerable<Claim> claims)
        {
            this.Issuer = issuer;
            this.Audience = audience;
            this.Created = created;
            this.Expires = expires;
            this.Signer = signer;
            this.Recipient = recipient;
            this.AuthenticationType = authenticationType;
            this.Claims = new List<Claim>(claims);
        }

        public string Issuer { get; private set; }

        public string Audience { get; private set; }

        public DateTime Created { get; private set; }

        public DateTime Expires { get; private set; }

        /// <summary>
        /// Gets the thumbprint of the certificate that the issuer signs with.
        /// </summary>
        public string Signer { get; private set; }

        /// <summary>
        /// Gets the thumbprint of the certificate that the token is issued to, or null when the
        /// token is not for one certificate alone.
        /// </summary>
        public string Recipient { get; private set; }

        public string AuthenticationType { get; private set; }

        public IList<Claim> Claims { get; private set; }
    }
}
