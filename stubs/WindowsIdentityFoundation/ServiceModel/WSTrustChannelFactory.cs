// Stand-in for the WS-Trust classes of .NET 4.5's WCF, which Mono lacks. It holds only the members
// that this system calls, and carries its requests on Mono's own System.ServiceModel.
namespace System.ServiceModel.Security
{
    using System.ServiceModel.Channels;

    /// <summary>
    /// Makes channels to an STS.
    /// </summary>
    public class WSTrustChannelFactory
    {
        private readonly Binding binding;
        private readonly EndpointAddress remoteAddress;

        public WSTrustChannelFactory(Binding binding, EndpointAddress remoteAddress)
        {
            this.binding = binding;
            this.remoteAddress = remoteAddress;
            this.Credentials = new WSTrustClientCredentials();
        }

        public TrustVersion TrustVersion { get; set; }

        public WSTrustClientCredentials Credentials { get; private set; }

        /// <summary>
        /// Creates a channel that sends the credentials' user name and password with its requests.
        /// </summary>
        public WSTrustChannel CreateChannel()
        {
            return new WSTrustChannel(this.binding, this.remoteAddress, this.Credentials.UserName.UserName, this.Credentials.UserName.Password);
        }
    }
}
