// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
namespace System.IdentityModel.Protocols.WSTrust
{
    /// <summary>
    /// The address of a party.
    /// </summary>
    public class EndpointReference
    {
        public EndpointReference(string uri)
        {
            this.Uri = new Uri(uri);
        }

        public Uri Uri { get; private set; }
    }
}
