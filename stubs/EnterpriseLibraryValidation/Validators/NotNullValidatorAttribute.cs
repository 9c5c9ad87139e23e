// Stand-in for the Enterprise Library Validation Application Block, which no package registry
// serves here. It holds only the members that this system calls.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>
    /// Refuses null.
    /// </summary>
    public sealed class NotNullValidatorAttribute : ValueValidatorAttribute
    {
        protected override bool IsValid(object value)
        {
            return value != null;
        }
    }
}
