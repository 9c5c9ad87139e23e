// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
namespace System.IdentityModel.Tokens
{
    /// <summary>
    /// Names the issuers that a party trusts.
    /// </summary>
    public abstract class IssuerNameRegistry
    {
        /// <summary>
        /// Names the issuer that signed with the token's certificate.
        /// </summary>
        /// <returns>The issuer's name; null or empty when the issuer is not trusted.</returns>
        public abstract string GetIssuerName(SecurityToken securityToken);
    }
}
