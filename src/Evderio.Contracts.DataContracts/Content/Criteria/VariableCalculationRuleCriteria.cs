/*
 * A rule criterion with no members of its own. On the wire it carries only the inherited
 * ResolveRuleInBackEnd and its type name.
 */
namespace Evderio.Contracts.DataContracts.Content.Criteria
{
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

    [DataContract(Namespace = Namespaces.Services)]
    [ValidationBehavior]
    public class VariableCalculationRuleCriteria : RuleCriteria
    {
    }
}
