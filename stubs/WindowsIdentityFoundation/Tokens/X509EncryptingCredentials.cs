// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
namespace System.IdentityModel.Tokens
{
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// The certificate of the party that a token is issued to.
    /// </summary>
    public class X509EncryptingCredentials
    {
        public X509EncryptingCredentials(X509Certificate2 certificate)
        {
            this.Certificate = certificate;
        }

        public X509Certificate2 Certificate { get; private set; }
    }
}
