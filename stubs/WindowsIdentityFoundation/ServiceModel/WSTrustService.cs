// Stand-in for the WS-Trust classes of .NET 4.5's WCF, which Mono lacks. It holds only the members
// that this system calls, and carries its requests on Mono's own System.ServiceModel.
namespace System.ServiceModel.Security
{
    using System.IdentityModel;
    using System.IdentityModel.Configuration;
    using System.IdentityModel.Protocols.WSTrust;
    using System.IdentityModel.Tokens;
    using System.Security.Claims;

    /// <summary>
    /// Answers requests for tokens with the STS that a configuration names.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    internal sealed class WSTrustService : IWSTrustIssueContract
    {
        private readonly SecurityTokenServiceConfiguration configuration;

        public WSTrustService(SecurityTokenServiceConfiguration configuration)
        {
            this.configuration = configuration;
        }

        /// <summary>
        /// Validates the user through the configuration's user name handler, then has a new
        /// instance of the configuration's STS issue the token. A FaultException from the handler
        /// goes back to the caller with its reason and code name.
        /// </summary>
        public WSTrustIssueResponse Issue(string userName, string password, string requestType, string appliesTo, string replyTo)
        {
            SecurityTokenHandler handler = this.configuration.SecurityTokenHandlers.FindValidator(typeof(UserNameSecurityToken));
            ClaimsPrincipal principal;
            try
            {
                principal = new ClaimsPrincipal(handler.ValidateToken(new UserNameSecurityToken(userName, password)));
            }
            catch (FaultException fault)
            {
                return new WSTrustIssueResponse { FaultReason = fault.Reason.ToString(), FaultCode = fault.Code.Name };
            }

            var service = (SecurityTokenService)Activator.CreateInstance(this.configuration.SecurityTokenService, this.configuration);
            var request = new RequestSecurityToken(requestType)
            {
                AppliesTo = new EndpointReference(appliesTo),
                ReplyTo = replyTo,
            };
            return new WSTrustIssueResponse { TokenXml = service.Issue(principal, request).TokenXml };
        }
    }
}
