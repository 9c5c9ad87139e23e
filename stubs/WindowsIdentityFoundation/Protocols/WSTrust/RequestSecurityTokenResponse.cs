// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
namespace System.IdentityModel.Protocols.WSTrust
{
    /// <summary>
    /// The answer to a request for a token.
    /// </summary>
    public class RequestSecurityTokenResponse
    {
        internal RequestSecurityTokenResponse(string tokenXml)
        {
            this.TokenXml = tokenXml;
        }

        /// <summary>
        /// Gets the issued token's XML.
        /// </summary>
        internal string TokenXml { get; private set; }
    }
}
