// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
namespace System.IdentityModel.Tokens
{
    using System.Security.Claims;

    /// <summary>
    /// A signed-in session: the very principal it was made for, and how long it lives.
    /// </summary>
    public class SessionSecurityToken : SecurityToken
    {
        /// <summary>
        /// Initializes a session of ten hours.
        /// </summary>
        public SessionSecurityToken(ClaimsPrincipal claimsPrincipal)
            : this(claimsPrincipal, TimeSpan.FromHours(10))
        {
        }

        public SessionSecurityToken(ClaimsPrincipal claimsPrincipal, TimeSpan lifetime)
        {
            this.ClaimsPrincipal = claimsPrincipal;
            this.ValidFrom = DateTime.UtcNow;
            this.ValidTo = this.ValidFrom + lifetime;
        }

        public ClaimsPrincipal ClaimsPrincipal { get; private set; }

        public DateTime ValidFrom { get; private set; }

        public DateTime ValidTo { get; private set; }
    }
}
