// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
namespace System.IdentityModel.Tokens
{
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// A token over an X.509 certificate; disposing it releases the certificate.
    /// </summary>
    public class X509SecurityToken : SecurityToken, IDisposable
    {
        public X509SecurityToken(X509Certificate2 certificate)
        {
            this.Certificate = certificate;
        }

        public X509Certificate2 Certificate { get; private set; }

        public void Dispose()
        {
            this.Certificate.Reset();
        }
    }
}
