// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
namespace System.IdentityModel.Tokens
{
    using System.Collections.ObjectModel;
    using System.Security.Claims;
    using System.Xml;

    /// <summary>
    /// Reads or validates the tokens of one type.
    /// </summary>
    public abstract class SecurityTokenHandler
    {
        /// <summary>
        /// Gets the type of token that this handler takes.
        /// </summary>
        public abstract Type TokenType { get; }

        /// <summary>
        /// Gets a value indicating whether this handler validates tokens.
        /// </summary>
        public virtual bool CanValidateToken
        {
            get { return false; }
        }

        /// <summary>
        /// Gets or sets the collection that holds this handler, and so its configuration.
        /// </summary>
        internal SecurityTokenHandlerCollection ContainingCollection { get; set; }

        /// <summary>
        /// Validates a token and gives the identities it proves.
        /// </summary>
        public abstract ReadOnlyCollection<ClaimsIdentity> ValidateToken(SecurityToken token);

        internal virtual bool CanReadToken(XmlReader reader)
        {
            return false;
        }

        internal virtual SecurityToken ReadToken(XmlReader reader)
        {
            throw new NotSupportedException();
        }
    }
}
