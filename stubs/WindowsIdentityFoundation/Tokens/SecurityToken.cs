// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
namespace System.IdentityModel.Tokens
{
    /// <summary>
    /// The base of every security token.
    /// </summary>
    public abstract class SecurityToken
    {
    }
}
