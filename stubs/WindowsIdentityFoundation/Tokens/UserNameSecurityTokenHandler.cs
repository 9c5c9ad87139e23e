// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
namespace System.IdentityModel.Tokens
{
    /// <summary>
    /// The base of a handler that validates user names and passwords.
    /// </summary>
    public abstract class UserNameSecurityTokenHandler : SecurityTokenHandler
    {
        public override Type TokenType
        {
            get { return typeof(UserNameSecurityToken); }
        }
    }
}
