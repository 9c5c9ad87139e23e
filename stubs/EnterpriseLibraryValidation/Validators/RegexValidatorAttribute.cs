// Stand-in for the Enterprise Library Validation Application Block, which no package registry
// serves here. It holds only the members that this system calls.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    using System.Text.RegularExpressions;

    /// <summary>
    /// Requires a string to match a pattern anywhere in it: no anchors are added. Null fails.
    /// </summary>
    public sealed class RegexValidatorAttribute : ValueValidatorAttribute
    {
        private readonly string pattern;

        /// <summary>
        /// Initializes a rule with its pattern.
        /// </summary>
        public RegexValidatorAttribute(string pattern)
        {
            this.pattern = pattern;
        }

        protected override bool IsValid(object value)
        {
            var text = value as string;
            return text != null && Regex.IsMatch(text, this.pattern);
        }
    }
}
