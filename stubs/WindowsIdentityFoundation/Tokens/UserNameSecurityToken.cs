// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
namespace System.IdentityModel.Tokens
{
    /// <summary>
    /// A user name and password.
    /// </summary>
    public class UserNameSecurityToken : SecurityToken
    {
        public UserNameSecurityToken(string userName, string password)
        {
            this.UserName = userName;
            this.Password = password;
        }

        public string UserName { get; private set; }

        public string Password { get; private set; }
    }
}
