// Stand-in for the WS-Trust classes of .NET 4.5's WCF, which Mono lacks. It holds only the members
// that this system calls, and carries its requests on Mono's own System.ServiceModel.
namespace System.ServiceModel.Security
{
    using System.Runtime.Serialization;

    /// <summary>
    /// What the stand-in's STS endpoint answers: the issued token, or the reason and code name of
    /// the fault that refused it. Mono's WCF sends every fault as an internal error without its
    /// code, so the stand-in carries the fault in its answer.
    /// </summary>
    [DataContract(Namespace = "urn:stand-in:ws-trust")]
    public class WSTrustIssueResponse
    {
        [DataMember]
        public string TokenXml { get; set; }

        [DataMember]
        public string FaultReason { get; set; }

        [DataMember]
        public string FaultCode { get; set; }
    }
}
