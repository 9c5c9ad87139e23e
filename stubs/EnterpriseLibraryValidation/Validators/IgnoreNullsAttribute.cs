// Stand-in for the Enterprise Library Validation Application Block, which no package registry
// serves here. It holds only the members that this system calls.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    using System;

    /// <summary>
    /// Lets a null value skip the property's other rules.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class IgnoreNullsAttribute : Attribute
    {
    }
}
