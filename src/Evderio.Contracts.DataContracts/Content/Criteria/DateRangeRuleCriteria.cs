/*
 * A rule criterion bounded by dates, where each bound is a DateTime paired with its own Use flag.
 */
namespace Evderio.Contracts.DataContracts.Content.Criteria
{
    using System;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    [DataContract(Namespace = Namespaces.Services)]
    [ValidationBehavior]
    public class DateRangeRuleCriteria : RuleCriteria
    {
        /// <summary>
        /// With no Order set, the wire order is the base's ResolveRuleInBackEnd first, then
        /// AfterDate, BeforeDate, UseAfterDate and UseBeforeDate alphabetically, whatever the
        /// source order.
        /// </summary>
        [DataMember]
        [NotNullValidator(MessageTemplate = "'UseAfterDate' may not be null")]
        public bool UseAfterDate { get;  set; }

        [DataMember]
        [NotNullValidator(MessageTemplate = "'AfterDate' may not be null")]
        public DateTime AfterDate { get; set; }

        [DataMember]
        [NotNullValidator(MessageTemplate = "'UseBeforeDate' may not be null")]
        public bool UseBeforeDate { get; set; }

        [DataMember]
        [NotNullValidator(MessageTemplate = "'BeforeDate' may not be null")]
        public DateTime BeforeDate { get; set; }
    }
}
