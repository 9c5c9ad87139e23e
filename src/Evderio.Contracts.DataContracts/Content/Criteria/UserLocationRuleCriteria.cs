/*
 * A rule criterion that names one location by its id.
 */
namespace Evderio.Contracts.DataContracts.Content.Criteria
{
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    [DataContract(Namespace = Namespaces.Services)]
    [ValidationBehavior]
    public class UserLocationRuleCriteria : RuleCriteria
    {
        /// <summary>
        /// The lower bound here is inclusive, so 0 passes, unlike the exclusive bound on
        /// ContentPermission ids; -1 fails.
        /// </summary>
        [DataMember]
        [RangeValidator(0, RangeBoundaryType.Inclusive, int.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "'locationId' is not in a valid range.")]
        public int LocationId { get; set; }
    }
}
