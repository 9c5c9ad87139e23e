// Stand-in for the WS-Trust classes of .NET 4.5's WCF, which Mono lacks. It holds only the members
// that this system calls, and carries its requests on Mono's own System.ServiceModel.
//
// The stand-in carries a request on Mono's BasicHttpBinding as plain strings, in place of the
// message security of the WS2007HttpBinding that the clients build.
namespace System.ServiceModel.Security
{
    /// <summary>
    /// The one operation of the stand-in's STS endpoint.
    /// </summary>
    [ServiceContract(Namespace = "urn:stand-in:ws-trust")]
    public interface IWSTrustIssueContract
    {
        /// <summary>
        /// Authenticates the user and issues a token.
        /// </summary>
        /// <returns>The issued token, or the fault that refused it.</returns>
        [OperationContract]
        WSTrustIssueResponse Issue(string userName, string password, string requestType, string appliesTo, string replyTo);
    }
}
