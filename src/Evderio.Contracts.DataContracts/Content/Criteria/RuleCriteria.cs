/*
 * Abstract base for every rule criterion, carrying the shared ResolveRuleInBackEnd flag.
 */
namespace Evderio.Contracts.DataContracts.Content.Criteria
{
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    [DataContract(Namespace = Namespaces.Services)]
    [ValidationBehavior]
    [KnownType(typeof(DateRangeRuleCriteria))]
    [KnownType(typeof(UserLocationRuleCriteria))]
    [KnownType(typeof(VariableCalculationRuleCriteria))]
    [KnownType(typeof(TimeRangeRuleCriteria))]
    [KnownType(typeof(DaysInWeekRuleCriteria))]
    [KnownType(typeof(UserContentStateRuleCriteria))]
    [KnownType(typeof(UserContentStateWithCountRuleCriteria))]
    public abstract class RuleCriteria
    {
        [DataMember]
        [NotNullValidator(MessageTemplate = "'ResolveRuleInBackEnd' may not be null")]
        public bool ResolveRuleInBackEnd { get; set; }
    }
}
