// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
namespace System.IdentityModel.Selectors
{
    using System.IdentityModel.Tokens;
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// Decides whether a certificate is trusted.
    /// </summary>
    public abstract class X509CertificateValidator
    {
        internal X509CertificateValidator()
        {
        }

        /// <summary>
        /// Gets a validator that accepts every certificate.
        /// </summary>
        public static X509CertificateValidator None
        {
            get { return new TrustValidator(false, false); }
        }

        /// <summary>
        /// Gets a validator that accepts a certificate whose chain builds to a trusted root.
        /// </summary>
        public static X509CertificateValidator ChainTrust
        {
            get { return new TrustValidator(true, false); }
        }

        /// <summary>
        /// Gets a validator that accepts a certificate in a TrustedPeople store, or one whose chain builds.
        /// </summary>
        public static X509CertificateValidator PeerOrChainTrust
        {
            get { return new TrustValidator(true, true); }
        }

        /// <summary>
        /// Throws SecurityTokenException when the certificate is not trusted.
        /// </summary>
        public abstract void Validate(X509Certificate2 certificate);

        private sealed class TrustValidator : X509CertificateValidator
        {
            private readonly bool checkChain;
            private readonly bool acceptPeer;

            public TrustValidator(bool checkChain, bool acceptPeer)
            {
                this.checkChain = checkChain;
                this.acceptPeer = acceptPeer;
            }

            public override void Validate(X509Certificate2 certificate)
            {
                if (!this.checkChain
                    || (this.acceptPeer && (IsPeer(certificate, StoreLocation.CurrentUser) || IsPeer(certificate, StoreLocation.LocalMachine))))
                {
                    return;
                }

                using (var chain = new X509Chain())
                {
                    if (!chain.Build(certificate))
                    {
                        throw new SecurityTokenException(string.Format("The certificate '{0}' is not trusted: its chain does not build.", certificate.Subject));
                    }
                }
            }

            private static bool IsPeer(X509Certificate2 certificate, StoreLocation location)
            {
                var store = new X509Store(StoreName.TrustedPeople, location);
                store.Open(OpenFlags.ReadOnly);
                try
                {
                    return store.Certificates.Contains(certificate);
                }
                finally
                {
                    store.Close();
                }
            }
        }
    }
}
