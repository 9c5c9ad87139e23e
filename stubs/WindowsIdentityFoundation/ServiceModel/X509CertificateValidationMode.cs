// Stand-in for the WS-Trust classes of .NET 4.5's WCF, which Mono lacks. It holds only the members
// that this system calls, and carries its requests on Mono's own System.ServiceModel.
namespace System.ServiceModel.Security
{
    /// <summary>
    /// How a certificate is checked.
    /// </summary>
    public enum X509CertificateValidationMode
    {
        /// <summary>
        /// The certificate's chain must build to a trusted root.
        /// </summary>
        ChainTrust,

        /// <summary>
        /// The certificate must be a trusted peer's, or its chain must build.
        /// </summary>
        PeerOrChainTrust
    }
}
