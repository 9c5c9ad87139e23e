/*
 * Sets a role's Right value for reporting, managing users, managing the role and changing
 * permissions within one account. Validation limits only the two ids.
 */
using System.Runtime.Serialization;
using Evderio.Contracts.DataContracts.Enums;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Evderio.Contracts.DataContracts.Accounts
{
    [DataContract(Namespace = "http://contracts.example/services/2014/08")]
    [ValidationBehavior]
    public class RolePermission : IExtensibleDataObject
    {

        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// Zero is excluded and int.MaxValue is included, so ids from 1 upward pass. An unset id of
        /// 0 fails, as does any negative value.
        /// </summary>
        [RangeValidator(0, RangeBoundaryType.Exclusive, int.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = @"'AccountId' must be greater than zero.")]
        [DataMember]
        public int AccountId { get; set; }

        /// <summary>
        /// Uses the same 1 to int.MaxValue range as AccountId. Attribute order does not change what
        /// is checked.
        /// </summary>
        [DataMember]
        [RangeValidator(0, RangeBoundaryType.Exclusive, int.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = @"'RoleId' must be greater than zero.")]
        public int RoleId { get; set; }

        [DataMember]
        public Right CanReport { get; set; }

        [DataMember]
        public Right CanManageUsers { get; set; }

        [DataMember]
        public Right CanManageRole { get; set; }

        [DataMember]
        public Right CanChangePermissions { get; set; }
    }
}
