// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
namespace System.IdentityModel.Protocols.WSTrust
{
    using System.Xml;

    /// <summary>
    /// The answer to a request for a token.
    /// </summary>
    public class RequestSecurityTokenResponse
    {
        internal RequestSecurityTokenResponse(XmlElement tokenXml)
        {
            this.TokenXml = tokenXml;
        }

        /// <summary>
        /// Gets the issued token.
        /// </summary>
        internal XmlElement TokenXml { get; private set; }
    }
}
