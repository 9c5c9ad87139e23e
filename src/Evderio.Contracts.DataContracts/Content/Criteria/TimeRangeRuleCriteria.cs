/*
 * Time-of-day counterpart of DateRangeRuleCriteria: two TimeSpan bounds, each paired with its own
 * bool flag. DataContractSerializer writes a TimeSpan as an xsd:duration string.
 */
namespace Evderio.Contracts.DataContracts.Content.Criteria
{
    using System;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    [DataContract(Namespace = Namespaces.Services)]
    [ValidationBehavior]
    public class TimeRangeRuleCriteria : RuleCriteria
    {
        /// <summary>
        /// With no Name set, each wire member name is exactly the property name, lower-case "time"
        /// included. Renaming a property changes the serialized form. The wire order is Aftertime,
        /// Beforetime, UseAftertime, UseBeforetime.
        /// </summary>
        [DataMember]
        [NotNullValidator(MessageTemplate = "'UseAfterTime' may not be null")]
        public bool UseAftertime { get; set; }
        
        [DataMember]
        [NotNullValidator(MessageTemplate = "'AfterTime' may not be null")]
        public TimeSpan Aftertime { get; set; }

        [DataMember]
        [NotNullValidator(MessageTemplate = "'UseBeforeTime' may not be null")]
        public bool UseBeforetime { get; set; }

        [DataMember]
        [NotNullValidator(MessageTemplate = "'BeforeTime' may not be null")]
        public TimeSpan Beforetime { get; set; }
    }
}
