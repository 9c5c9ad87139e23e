// Stand-in for the Enterprise Library Validation Application Block, which no package registry
// serves here. It holds only the members that this system calls.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    using System;

    /// <summary>
    /// Accepts only the listed values.
    /// </summary>
    public sealed class DomainValidatorAttribute : ValueValidatorAttribute
    {
        private readonly object[] domain;

        /// <summary>
        /// Initializes a rule with the values it accepts.
        /// </summary>
        public DomainValidatorAttribute(params object[] domain)
        {
            this.domain = domain;
        }

        protected override bool IsValid(object value)
        {
            return Array.IndexOf(this.domain, value) >= 0;
        }
    }
}
