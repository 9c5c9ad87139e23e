// Stand-in for the Enterprise Library Validation Application Block, which no package registry
// serves here. It holds only the members that this system calls.
namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    using System;
    using System.Reflection;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    /// Checks the rules declared on the public properties of an object.
    /// </summary>
    public static class Validation
    {
        /// <summary>
        /// Validates the target against the rules on the public properties of <typeparamref name="T"/>.
        /// </summary>
        /// <typeparam name="T">The type whose rules are checked.</typeparam>
        /// <param name="target">The object to validate.</param>
        /// <returns>One result for every rule that fails.</returns>
        public static ValidationResults Validate<T>(T target)
        {
            var results = new ValidationResults();
            Validation.Validate(target, typeof(T), results);
            return results;
        }

        /// <summary>
        /// Adds a result for every rule of <paramref name="type"/> that the target fails. A property
        /// marked with IgnoreNulls whose value is null skips its other rules.
        /// </summary>
        internal static void Validate(object target, Type type, ValidationResults results)
        {
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var rules = (ValidatorAttribute[])Attribute.GetCustomAttributes(property, typeof(ValidatorAttribute), true);
                if (rules.Length == 0)
                {
                    continue;
                }

                object value = property.GetValue(target, null);
                if (value == null && Attribute.IsDefined(property, typeof(IgnoreNullsAttribute), true))
                {
                    continue;
                }

                foreach (ValidatorAttribute rule in rules)
                {
                    rule.Validate(value, property.Name, results);
                }
            }
        }
    }
}
