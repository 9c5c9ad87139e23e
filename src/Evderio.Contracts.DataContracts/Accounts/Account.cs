/*
 * Carries an account's type, lock flag, creator and modifier ids and timestamps, and name as a WCF
 * data contract. When validation runs through the service's validation behavior, only Name is
 * checked. ExtensionData keeps members this contract does not declare, so they can be sent back
 * out unchanged.
 */
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;

namespace Evderio.Contracts.DataContracts.Accounts
{
    /// <summary>
    /// The account entity used to identify a customers account.
    /// </summary>
    [DataContract(Namespace = "http://contracts.example/services/2014/08")]
    [ValidationBehavior]
    public class Account : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember]
        public AccountType AccountType { get; set; }

        [DataMember]
        public int CreatedByUserId { get; set; }

        [DataMember]
        public DateTime CreatedDate { get; set; }

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public bool IsLocked { get; set; }

        [DataMember]
        public int ModifiedByUserId { get; set; }

        [DataMember]
        public DateTime ModifiedDate { get; set; }


        /// <summary>
        /// Allowed lengths are 1 to 128, because 0 is excluded and 128 is included. A null Name
        /// fails the null check, and an empty string fails both the length check and the regex. The
        /// regex accepts letters, digits and spaces, so "Team 7" passes and "Team-7" does not.
        /// </summary>
        [DataMember]
        [NotNullValidator(MessageTemplate = @"'Name' may not be null.")]
        [StringLengthValidator(0, RangeBoundaryType.Exclusive, 128, RangeBoundaryType.Inclusive, MessageTemplate = @"'Name' must be between 1 and 128 characters long.")]
        [RegexValidator(@"^[a-zA-Z0-9 ]+$", MessageTemplate = @"'Name' must be between 1 to 128 characters long and may only contain letters and spaces.")]
        public virtual string Name { get; set; }
    }
}
