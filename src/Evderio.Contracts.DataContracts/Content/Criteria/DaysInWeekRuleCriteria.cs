/*
 * A rule criterion that holds a set of weekdays as System.DayOfWeek values.
 */
namespace Evderio.Contracts.DataContracts.Content.Criteria
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    [DataContract(Namespace = Namespaces.Services)]
    [ValidationBehavior]
    public class DaysInWeekRuleCriteria : RuleCriteria
    {
        /// <summary>
        /// Only null fails. An empty sequence passes validation, and duplicate days are not
        /// checked.
        /// </summary>
        [DataMember]
        [NotNullValidator(MessageTemplate = "'DaysOfWeek' may not be null")]
        public IEnumerable<DayOfWeek> DaysOfWeek { get; set; }
    }
}
