// Stand-in for the Enterprise Library Validation Application Block, which no package registry
// serves here. It holds only the members that this system calls.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    using System;

    /// <summary>
    /// A rule on a property, checked by <see cref="Validation.Validate{T}"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public abstract class ValidatorAttribute : Attribute
    {
        /// <summary>
        /// Gets or sets the message reported when the rule fails.
        /// </summary>
        public string MessageTemplate { get; set; }

        /// <summary>
        /// Adds to the results what the value fails of this rule.
        /// </summary>
        /// <param name="value">The property's value.</param>
        /// <param name="key">The property's name.</param>
        /// <param name="results">The results to add to.</param>
        internal abstract void Validate(object value, string key, ValidationResults results);
    }
}
