// Stand-in for the Enterprise Library Validation Application Block, which no package registry
// serves here. It holds only the members that this system calls.
namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// The rules that failed in one validation.
    /// </summary>
    public class ValidationResults : IEnumerable<ValidationResult>
    {
        private readonly List<ValidationResult> results = new List<ValidationResult>();

        /// <summary>
        /// Gets a value indicating whether no rule failed.
        /// </summary>
        public bool IsValid
        {
            get { return this.results.Count == 0; }
        }

        public IEnumerator<ValidationResult> GetEnumerator()
        {
            return this.results.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        internal void AddResult(ValidationResult result)
        {
            this.results.Add(result);
        }
    }
}
