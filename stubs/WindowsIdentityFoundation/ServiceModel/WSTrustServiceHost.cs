// Stand-in for the WS-Trust classes of .NET 4.5's WCF, which Mono lacks. It holds only the members
// that this system calls, and carries its requests on Mono's own System.ServiceModel.
namespace System.ServiceModel.Security
{
    using System.IdentityModel.Configuration;

    /// <summary>
    /// Hosts an STS at its base address.
    /// </summary>
    public class WSTrustServiceHost : ServiceHost
    {
        /// <summary>
        /// Initializes a host with one endpoint at its base address, on Mono's BasicHttpBinding.
        /// </summary>
        public WSTrustServiceHost(SecurityTokenServiceConfiguration securityTokenServiceConfiguration, params Uri[] baseAddresses)
            : base(new WSTrustService(securityTokenServiceConfiguration), baseAddresses)
        {
            this.AddServiceEndpoint(typeof(IWSTrustIssueContract), new BasicHttpBinding(), string.Empty);
        }
    }
}
