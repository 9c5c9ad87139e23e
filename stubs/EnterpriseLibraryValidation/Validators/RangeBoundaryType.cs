// Stand-in for the Enterprise Library Validation Application Block, which no package registry
// serves here. It holds only the members that this system calls.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>
    /// How a bound of a range rule is applied.
    /// </summary>
    public enum RangeBoundaryType
    {
        /// <summary>
        /// No bound on that side.
        /// </summary>
        Ignore,

        /// <summary>
        /// The bound itself is allowed.
        /// </summary>
        Inclusive,

        /// <summary>
        /// The bound itself is refused.
        /// </summary>
        Exclusive
    }
}
