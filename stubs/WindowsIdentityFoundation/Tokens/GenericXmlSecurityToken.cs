// Stand-in for .NET 4.5's Windows Identity Foundation, which Mono lacks or leaves unimplemented.
// It holds only the members that this system calls.
namespace System.IdentityModel.Tokens
{
    using System.Xml;

    /// <summary>
    /// An issued token as the STS sent it, still in its XML form.
    /// </summary>
    public class GenericXmlSecurityToken : SecurityToken
    {
        internal GenericXmlSecurityToken(XmlElement tokenXml)
        {
            this.TokenXml = tokenXml;
        }

        public XmlElement TokenXml { get; private set; }
    }
}
