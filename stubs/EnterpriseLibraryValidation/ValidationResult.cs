// Stand-in for the Enterprise Library Validation Application Block, which no package registry
// serves here. It holds only the members that this system calls.
namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    /// <summary>
    /// One failed rule: its message and the name of the property that failed it.
    /// </summary>
    public class ValidationResult
    {
        internal ValidationResult(string message, string key)
        {
            this.Message = message;
            this.Key = key;
        }

        /// <summary>
        /// Gets the rule's message template.
        /// </summary>
        public string Message { get; private set; }

        /// <summary>
        /// Gets the name of the property that failed the rule.
        /// </summary>
        public string Key { get; private set; }
    }
}
