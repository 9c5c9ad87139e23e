/*
 * A rule criterion that ties a content item id to a UserContentProgressState.
 * UserContentStateWithCountRuleCriteria extends it with a count.
 */
namespace Evderio.Contracts.DataContracts.Content.Criteria
{
    using System.Runtime.Serialization;
    using DataContracts.Enums;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    [DataContract(Namespace = Namespaces.Services)]
    [ValidationBehavior]
    public class UserContentStateRuleCriteria : RuleCriteria
    {
        /// <summary>
        /// This member has no validator, so 0 or negative ids pass validation.
        /// </summary>
        [DataMember]
        public int ContentItemId { get; set; }

        [DataMember]
        [NotNullValidator(MessageTemplate = "'ProgressState' may not be null")]
        public UserContentProgressState ProgressState { get; set; }
    }
}
