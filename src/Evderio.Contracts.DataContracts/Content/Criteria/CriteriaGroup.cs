/*
 * Groups rule criteria under one operator. The collection is polymorphic, and each concrete rule
 * type can travel inside it only because it is listed in RuleCriteria's KnownType attributes.
 */
namespace Evderio.Contracts.DataContracts.Content.Criteria
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Evderio.Validation.Validators;
    using DataContracts.Enums;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    [DataContract(Namespace = Namespaces.Services)]
    [ValidationBehavior]
    public class CriteriaGroup
    {
        [DataMember]
        [NotNullValidator(MessageTemplate = "'Operator' may not be null")]
        public CriteriaRuleOperator Operator { get; set; }

        /// <summary>
        /// Only null is rejected; an empty collection passes. Each element is then checked against
        /// the validation rules declared for RuleCriteria.
        /// </summary>
        [DataMember]
        [NotNullValidator(MessageTemplate = "'CriteriaRules' may not be null")]
        [ObjectCollectionValidator(typeof(RuleCriteria))]
        public IEnumerable<RuleCriteria> CriteriaRules { get; set; }
    }
}
