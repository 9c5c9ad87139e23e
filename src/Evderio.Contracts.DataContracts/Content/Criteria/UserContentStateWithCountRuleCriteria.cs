/*
 * Adds a count to the inherited content item id and progress state. This type has its own entry in
 * RuleCriteria's KnownType list.
 */
namespace Evderio.Contracts.DataContracts.Content.Criteria
{
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    [DataContract(Namespace = Namespaces.Services)]
    [ValidationBehavior]
    public class UserContentStateWithCountRuleCriteria : UserContentStateRuleCriteria
    {
        /// <summary>
        /// Both bounds are inclusive, so 0 to int.MaxValue is valid: 0 and 5 pass, while -1 fails.
        /// </summary>
        [DataMember]
        [RangeValidator(0, RangeBoundaryType.Inclusive, int.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "'CountAtState' must be a positive value.")]
        public int CountAtState { get; set; }
    }
}
