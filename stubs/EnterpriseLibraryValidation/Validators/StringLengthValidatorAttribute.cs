// Stand-in for the Enterprise Library Validation Application Block, which no package registry
// serves here. It holds only the members that this system calls.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>
    /// Bounds the length of a string; null fails.
    /// </summary>
    public sealed class StringLengthValidatorAttribute : ValueValidatorAttribute
    {
        private readonly int lowerBound;
        private readonly RangeBoundaryType lowerBoundType;
        private readonly int upperBound;
        private readonly RangeBoundaryType upperBoundType;

        /// <summary>
        /// Initializes a rule that bounds the length above only, the bound included.
        /// </summary>
        public StringLengthValidatorAttribute(int upperBound)
            : this(0, RangeBoundaryType.Ignore, upperBound, RangeBoundaryType.Inclusive)
        {
        }

        /// <summary>
        /// Initializes a rule that bounds the length on both sides, both bounds included.
        /// </summary>
        public StringLengthValidatorAttribute(int lowerBound, int upperBound)
            : this(lowerBound, RangeBoundaryType.Inclusive, upperBound, RangeBoundaryType.Inclusive)
        {
        }

        /// <summary>
        /// Initializes a rule with its bounds and how each applies.
        /// </summary>
        public StringLengthValidatorAttribute(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType)
        {
            this.lowerBound = lowerBound;
            this.lowerBoundType = lowerBoundType;
            this.upperBound = upperBound;
            this.upperBoundType = upperBoundType;
        }

        protected override bool IsValid(object value)
        {
            var text = value as string;
            return text != null
                && IsWithin(text.Length, this.lowerBound, this.lowerBoundType, this.upperBound, this.upperBoundType);
        }
    }
}
