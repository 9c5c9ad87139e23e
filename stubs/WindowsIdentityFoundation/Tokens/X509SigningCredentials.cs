// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
namespace System.IdentityModel.Tokens
{
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// The certificate that an issuer signs its tokens with.
    /// </summary>
    public class X509SigningCredentials
    {
        public X509SigningCredentials(X509Certificate2 certificate)
        {
            this.Certificate = certificate;
        }

        public X509Certificate2 Certificate { get; private set; }
    }
}
