/*
 * Sets one user's Right value for access, edit, delete, lock and report actions within an account.
 * When the validation behavior runs, only the account and user ids are checked, and both must be
 * positive.
 */
using System.Runtime.Serialization;
using Evderio.Contracts.DataContracts.Enums;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Evderio.Contracts.DataContracts.Accounts
{
    [DataContract(Namespace = "http://contracts.example/services/2014/08")]
    [ValidationBehavior]
    public class UserPermission : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }


        /// <summary>
        /// The lower bound of 0 is exclusive and int.MaxValue is inclusive. An AccountId of 1
        /// passes, and 0 or -5 fails with the message below.
        /// </summary>
        [DataMember]
        [RangeValidator(0, RangeBoundaryType.Exclusive, int.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = @"'AccountId' must be greater than 0.")]
        public int AccountId { get; set; }

        /// <summary>
        /// Uses the same rule as AccountId: 0, which is the default for an unset int, fails.
        /// </summary>
        [RangeValidator(0, RangeBoundaryType.Exclusive, int.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = @"'UserId' must be greater than 0.")]
        [DataMember]
        public int UserId { get; set; }

        /// <summary>
        /// Each Right value is stored as sent, with no validator applied.
        /// </summary>
        [DataMember]
        public Right CanAccess { get; set; }

        [DataMember]
        public Right CanEdit { get; set; }

        [DataMember]
        public Right CanDelete { get; set; }

        [DataMember]
        public Right CanLock { get; set; }

        [DataMember]
        public Right CanReport { get; set; }
    }
}
