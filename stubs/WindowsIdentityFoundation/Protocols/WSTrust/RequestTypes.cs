// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
namespace System.IdentityModel.Protocols.WSTrust
{
    /// <summary>
    /// The kinds of request that an STS answers.
    /// </summary>
    public static class RequestTypes
    {
        public const string Issue = "http://schemas.microsoft.com/idfx/requesttype/issue";
    }
}
