namespace Evderio.Validation.Validators
{
    using System.Collections;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    /// Refuses a sequence with no element. Null passes: a NotNullValidator beside it reports null.
    /// </summary>
    public sealed class NotEmptyIEnumerableValidatorAttribute : ValueValidatorAttribute
    {
        protected override bool IsValid(object value)
        {
            var sequence = value as IEnumerable;
            return sequence == null || sequence.GetEnumerator().MoveNext();
        }
    }
}
