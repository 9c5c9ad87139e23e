// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
namespace System.IdentityModel.Tokens
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Security.Claims;
    using System.Xml;

    /// <summary>
    /// The handlers of a party, one a token type, with the configuration that they validate by.
    /// </summary>
    public class SecurityTokenHandlerCollection
    {
        private readonly List<SecurityTokenHandler> handlers = new List<SecurityTokenHandler>();

        internal SecurityTokenHandlerCollection()
        {
            this.Configuration = new SecurityTokenHandlerConfiguration();
        }

        public SecurityTokenHandlerConfiguration Configuration { get; private set; }

        /// <summary>
        /// Creates a collection holding the handler of the tokens that the STS issues.
        /// </summary>
        public static SecurityTokenHandlerCollection CreateDefaultSecurityTokenHandlerCollection()
        {
            var collection = new SecurityTokenHandlerCollection();
            collection.AddOrReplace(new IssuedTokenHandler());
            return collection;
        }

        /// <summary>
        /// Replaces the handler of the same token type, else adds the handler.
        /// </summary>
        public void AddOrReplace(SecurityTokenHandler handler)
        {
            this.handlers.RemoveAll(existing => existing.TokenType == handler.TokenType);
            handler.ContainingCollection = this;
            this.handlers.Add(handler);
        }

        public SecurityToken ReadToken(XmlReader reader)
        {
            reader.MoveToContent();
            SecurityTokenHandler handler = this.handlers.FirstOrDefault(candidate => candidate.CanReadToken(reader));
            if (handler == null)
            {
                throw new SecurityTokenException(string.Format("No handler reads the token element '{0}'.", reader.Name));
            }

            return handler.ReadToken(reader);
        }

        public ReadOnlyCollection<ClaimsIdentity> ValidateToken(SecurityToken token)
        {
            return this.FindValidator(token.GetType()).ValidateToken(token);
        }

        /// <summary>
        /// Finds the handler that validates tokens of the given type.
        /// </summary>
        internal SecurityTokenHandler FindValidator(Type tokenType)
        {
            SecurityTokenHandler handler = this.handlers.FirstOrDefault(candidate => candidate.TokenType == tokenType && candidate.CanValidateToken);
            if (handler == null)
            {
                throw new SecurityTokenException(string.Format("No handler validates tokens of type {0}.", tokenType.Name));
            }

            return handler;
        }
    }
}
