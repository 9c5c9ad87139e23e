// Stand-in for the Enterprise Library Validation Application Block, which no package registry
// serves here. It holds only the members that this system calls.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF
{
    using System;

    /// <summary>
    /// Marks a contract whose rules a validated service checks. Nothing in this system wires it
    /// into WCF, so the stand-in is a plain marker.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class ValidationBehaviorAttribute : Attribute
    {
    }
}
