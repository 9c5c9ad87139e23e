/*
 * Pairs a User with logon, security id, password, role ids and user-defined field values for an
 * LDAP-backed account. Validation checks only the User property.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Evderio.Contracts.DataContracts.Accounts
{
    [DataContract(Namespace = "http://contracts.example/services/2014/08")]
    [ValidationBehavior]
    public class LdapUser
    {
        /// <summary>
        /// The null check runs first. The object validator then applies the User type's own
        /// validation rules, so errors inside User are reported here too.
        /// </summary>
        [DataMember]
        [NotNullValidator(MessageTemplate = @"'User' may not be null.")]
        [ObjectValidator]
        public User User { get; set; }

        [DataMember]
        public string WindowsLogOn { get; set; }

        [DataMember]
        public IEnumerable<UserDefinedFieldValue> UserDefinedFieldValues { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string SecurityId { get; set; }

        [DataMember]
        public IEnumerable<int> RoleIds { get; set; }
    }
}
