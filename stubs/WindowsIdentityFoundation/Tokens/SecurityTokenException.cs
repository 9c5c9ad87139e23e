// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
namespace System.IdentityModel.Tokens
{
    /// <summary>
    /// A token that can't be read, validated or trusted.
    /// </summary>
    public class SecurityTokenException : Exception
    {
        public SecurityTokenException(string message)
            : base(message)
        {
        }
    }
}
