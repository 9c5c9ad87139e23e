// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
namespace System.IdentityModel
{
    using System.IdentityModel.Tokens;

    /// <summary>
    /// The party that a token is issued for, and how it is signed and encrypted.
    /// </summary>
    public class Scope
    {
        public Scope(string appliesToAddress, X509SigningCredentials signingCredentials)
        {
            this.AppliesToAddress = appliesToAddress;
            this.SigningCredentials = signingCredentials;
        }

        public string AppliesToAddress { get; private set; }

        public X509SigningCredentials SigningCredentials { get; private set; }

        public X509EncryptingCredentials EncryptingCredentials { get; set; }

        public bool TokenEncryptionRequired { get; set; }

        public bool SymmetricKeyEncryptionRequired { get; set; }

        public string ReplyToAddress { get; set; }
    }
}
