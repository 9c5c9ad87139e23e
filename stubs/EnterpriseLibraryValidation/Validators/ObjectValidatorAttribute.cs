// Stand-in for the Enterprise Library Validation Application Block, which no package registry
// serves here. It holds only the members that this system calls.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>
    /// Validates the value against its own type's rules and reports what fails there; null passes.
    /// </summary>
    public sealed class ObjectValidatorAttribute : ValidatorAttribute
    {
        internal override void Validate(object value, string key, ValidationResults results)
        {
            if (value != null)
            {
                Validation.Validate(value, value.GetType(), results);
            }
        }
    }
}
