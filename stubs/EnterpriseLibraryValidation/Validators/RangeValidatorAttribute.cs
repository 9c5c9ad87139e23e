// Stand-in for the Enterprise Library Validation Application Block, which no package registry
// serves here. It holds only the members that this system calls.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    using System;

    /// <summary>
    /// Bounds a whole number; null fails.
    /// </summary>
    public sealed class RangeValidatorAttribute : ValueValidatorAttribute
    {
        private readonly int lowerBound;
        private readonly RangeBoundaryType lowerBoundType;
        private readonly int upperBound;
        private readonly RangeBoundaryType upperBoundType;

        /// <summary>
        /// Initializes a rule with its bounds and how each applies.
        /// </summary>
        public RangeValidatorAttribute(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType)
        {
            this.lowerBound = lowerBound;
            this.lowerBoundType = lowerBoundType;
            this.upperBound = upperBound;
            this.upperBoundType = upperBoundType;
        }

        protected override bool IsValid(object value)
        {
            return value != null
                && IsWithin(Convert.ToInt64(value), this.lowerBound, this.lowerBoundType, this.upperBound, this.upperBoundType);
        }
    }
}
