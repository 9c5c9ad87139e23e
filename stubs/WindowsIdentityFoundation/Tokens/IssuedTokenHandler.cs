// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
namespace System.IdentityModel.Tokens
{
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Security.Claims;
    using System.Security.Cryptography.X509Certificates;
    using System.Xml;
    using System.Xml.Linq;

    /// <summary>
    /// Writes, reads and validates the tokens that the STS issues.
    /// </summary>
    internal sealed class IssuedTokenHandler : SecurityTokenHandler
    {
        private static readonly XNamespace TokenNamespace = "urn:stand-in:identity-model:issued-token";
        private static readonly XName TokenName = TokenNamespace + "IssuedToken";
        private static readonly XName ClaimName = TokenNamespace + "Claim";

        public override Type TokenType
        {
            get { return typeof(IssuedToken); }
        }

        public override bool CanValidateToken
        {
            get { return true; }
        }

        public static string WriteToken(IssuedToken token)
        {
            var element = new XElement(
                TokenName,
                new XAttribute("Issuer", token.Issuer),
                new XAttribute("Audience", token.Audience),
                new XAttribute("Created", token.Created),
                new XAttribute("Expires", token.Expires),
                new XAttribute("Signer", token.Signer),
                token.Recipient == null ? null : new XAttribute("Recipient", token.Recipient),
                new XAttribute("AuthenticationType", token.AuthenticationType),
                token.Claims.Select(claim => new XElement(ClaimName, new XAttribute("Type", claim.Type), new XAttribute("Value", claim.Value))));
            return element.ToString(SaveOptions.DisableFormatting);
        }

        internal override bool CanReadToken(XmlReader reader)
        {
            return reader.IsStartElement(TokenName.LocalName, TokenName.NamespaceName);
        }

        internal override SecurityToken ReadToken(XmlReader reader)
        {
            XElement element = XElement.Load(reader);
            return new IssuedToken(
                (string)element.Attribute("Issuer"),
                (string)element.Attribute("Audience"),
                ((DateTime)element.Attribute("Created")).ToUniversalTime(),
                ((DateTime)element.Attribute("Expires")).ToUniversalTime(),
                (string)element.Attribute("Signer"),
                (string)element.Attribute("Recipient"),
                (string)element.Attribute("AuthenticationType"),
                element.Elements(ClaimName).Select(claim => new Claim((string)claim.Attribute("Type"), (string)claim.Attribute("Value"))));
        }

        /// <summary>
        /// Checks the token against the configuration of the collection that holds this handler,
        /// and gives its identity, issued under the name that the issuer name registry gives.
        /// </summary>
        public override ReadOnlyCollection<ClaimsIdentity> ValidateToken(SecurityToken token)
        {
            var issuedToken = (IssuedToken)token;
            SecurityTokenHandlerConfiguration configuration = this.ContainingCollection.Configuration;

            if (issuedToken.Recipient != null && configuration.ServiceTokenResolver.ResolveCertificate(issuedToken.Recipient) == null)
            {
                throw new SecurityTokenException("The token is issued to a certificate that the service token resolver does not hold.");
            }

            X509Certificate2 signingCertificate = configuration.IssuerTokenResolver.ResolveCertificate(issuedToken.Signer);
            if (signingCertificate == null)
            {
                throw new SecurityTokenException("The issuer token resolver does not hold the token's signing certificate.");
            }

            configuration.CertificateValidator.Validate(signingCertificate);
            string issuerName = configuration.IssuerNameRegistry.GetIssuerName(new X509SecurityToken(signingCertificate));
            if (string.IsNullOrEmpty(issuerName))
            {
                throw new SecurityTokenException("The token's issuer is not trusted: the issuer name registry does not name it.");
            }

            // The audience is always checked here, because this stub's AudienceRestriction has no
            // AudienceMode setting. WIF checks the audience only as that mode directs.
            if (!configuration.AudienceRestriction.AllowedAudienceUris.Contains(new Uri(issuedToken.Audience)))
            {
                throw new SecurityTokenException(string.Format("The token's audience '{0}' is not allowed.", issuedToken.Audience));
            }

            // This stub checks the lifetime against the exact current time, with no allowance for
            // clock skew. WIF's own handlers widen the window by the configuration's MaxClockSkew,
            // which is five minutes by default.
            DateTime now = DateTime.UtcNow;
            if (now < issuedToken.Created || now > issuedToken.Expires)
            {
                throw new SecurityTokenException("The token's lifetime does not hold now.");
            }

            var identity = new ClaimsIdentity(
                issuedToken.Claims.Select(claim => new Claim(claim.Type, claim.Value, ClaimValueTypes.String, issuerName)),
                issuedToken.AuthenticationType);
            return new ReadOnlyCollection<ClaimsIdentity>(new[] { identity });
        }
    }
}
