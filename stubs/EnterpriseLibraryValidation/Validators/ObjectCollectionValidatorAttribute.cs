// Stand-in for the Enterprise Library Validation Application Block, which no package registry
// serves here. It holds only the members that this system calls.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    using System;
    using System.Collections;

    /// <summary>
    /// Validates each element of a sequence against the rules of the given type and reports what
    /// fails there; a null sequence passes.
    /// </summary>
    public sealed class ObjectCollectionValidatorAttribute : ValidatorAttribute
    {
        private readonly Type targetType;

        /// <summary>
        /// Initializes a rule that validates each element as <paramref name="targetType"/>.
        /// </summary>
        public ObjectCollectionValidatorAttribute(Type targetType)
        {
            this.targetType = targetType;
        }

        internal override void Validate(object value, string key, ValidationResults results)
        {
            var elements = value as IEnumerable;
            if (elements == null)
            {
                return;
            }

            foreach (object element in elements)
            {
                if (element != null)
                {
                    Validation.Validate(element, this.targetType, results);
                }
            }
        }
    }
}
