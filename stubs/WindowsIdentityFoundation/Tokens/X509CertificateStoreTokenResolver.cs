// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
namespace System.IdentityModel.Tokens
{
    using System.IdentityModel.Selectors;
    using System.Linq;
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// Finds certificates in a certificate store.
    /// </summary>
    public class X509CertificateStoreTokenResolver : SecurityTokenResolver
    {
        private readonly StoreName storeName;
        private readonly StoreLocation storeLocation;

        public X509CertificateStoreTokenResolver(StoreName storeName, StoreLocation storeLocation)
        {
            this.storeName = storeName;
            this.storeLocation = storeLocation;
        }

        internal override X509Certificate2 ResolveCertificate(string thumbprint)
        {
            var store = new X509Store(this.storeName, this.storeLocation);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                X509Certificate2 certificate = store.Certificates.OfType<X509Certificate2>()
                    .FirstOrDefault(candidate => candidate.Thumbprint == thumbprint);
                return certificate == null ? null : new X509Certificate2(certificate);
            }
            finally
            {
                store.Close();
            }
        }
    }
}
