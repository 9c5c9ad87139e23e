// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
namespace System.IdentityModel.Tokens
{
    using System.Collections.ObjectModel;

    /// <summary>
    /// The audiences that a token may be issued for.
    /// </summary>
    public class AudienceRestriction
    {
        internal AudienceRestriction()
        {
            this.AllowedAudienceUris = new Collection<Uri>();
        }

        public Collection<Uri> AllowedAudienceUris { get; private set; }
    }
}
