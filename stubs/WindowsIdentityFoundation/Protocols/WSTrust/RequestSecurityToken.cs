// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
namespace System.IdentityModel.Protocols.WSTrust
{
    /// <summary>
    /// A request for a token.
    /// </summary>
    public class RequestSecurityToken
    {
        public RequestSecurityToken(string requestType)
        {
            this.RequestType = requestType;
        }

        public string RequestType { get; private set; }

        /// <summary>
        /// Gets or sets the party that the token is asked for.
        /// </summary>
        public EndpointReference AppliesTo { get; set; }

        /// <summary>
        /// Gets or sets the address that the response goes back to.
        /// </summary>
        public string ReplyTo { get; set; }
    }
}
