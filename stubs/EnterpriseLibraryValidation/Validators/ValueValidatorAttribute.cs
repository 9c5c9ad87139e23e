// Stand-in for the Enterprise Library Validation Application Block, which no package registry
// serves here. It holds only the members that this system calls.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>
    /// A rule that checks a property's value on its own; derive from it for custom rules.
    /// </summary>
    public abstract class ValueValidatorAttribute : ValidatorAttribute
    {
        /// <summary>
        /// Tells whether the value keeps the rule.
        /// </summary>
        /// <param name="value">The property's value, which may be null.</param>
        /// <returns>True when the value keeps the rule.</returns>
        protected abstract bool IsValid(object value);

        internal override void Validate(object value, string key, ValidationResults results)
        {
            if (!this.IsValid(value))
            {
                results.AddResult(new ValidationResult(this.MessageTemplate, key));
            }
        }

        /// <summary>
        /// Tells whether a number lies within a range; an Ignore bound sets no limit on its side.
        /// </summary>
        internal static bool IsWithin(long value, long lower, RangeBoundaryType lowerType, long upper, RangeBoundaryType upperType)
        {
            bool aboveLower = lowerType == RangeBoundaryType.Ignore
                || (lowerType == RangeBoundaryType.Inclusive ? value >= lower : value > lower);
            bool belowUpper = upperType == RangeBoundaryType.Ignore
                || (upperType == RangeBoundaryType.Inclusive ? value <= upper : value < upper);
            return aboveLower && belowUpper;
        }
    }
}
