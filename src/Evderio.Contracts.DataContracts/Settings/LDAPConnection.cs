/*
 * Holds the LDAP domain, logon credentials and the search criteria and queries for users and
 * groups, nested inside a Connection as its LDAPProperties and validated through that property's
 * ObjectValidator.
 */
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

namespace Evderio.Contracts.DataContracts.Settings
{
    [DataContract]
    [ValidationBehavior]
    public class LDAPConnection : IExtensibleDataObject 
    {
        /// <summary>
        /// Only Domain has a lower length bound of 1, so it must be non-empty; the other strings
        /// only need to be non-null.
        /// </summary>
        [DataMember]
        [NotNullValidator(MessageTemplate = "'Domain' may not be null.")]
        [StringLengthValidator(1, 4000, MessageTemplate = "'Domain' must be between 1 and 4000 characters long.")]
        public string Domain
        {
            get;
            set;
        }

        /// <summary>
        /// The single-argument StringLengthValidator sets only an upper bound: "" passes, a
        /// 4001-character string fails, and null is caught by the NotNullValidator instead.
        /// </summary>
        [DataMember]
        [NotNullValidator(MessageTemplate = "'Username' may not be null.")]
        [StringLengthValidator(4000, MessageTemplate = "'Username' must be 4000 characters maximum.")]
        public string Username
        {
            get;
            set;
        }

        [DataMember]
        [NotNullValidator(MessageTemplate = "'Password' may not be null.")]
        [StringLengthValidator(4000, MessageTemplate = "'Password' must be 4000 characters maximum.")]
        public string Password
        {
            get;
            set;
        }

        /// <summary>
        /// Criteria and queries are held as opaque strings; nothing in this class checks their
        /// syntax, only null and the 4000-character limit.
        /// </summary>
        [DataMember]
        [NotNullValidator(MessageTemplate = "'UserSearchCriteria' may not be null.")]
        [StringLengthValidator(4000, MessageTemplate = "'UserSearchCriteria' must be 4000 characters maximum.")]
        public string UserSearchCriteria
        {
            get;
            set;
        }

        [DataMember]
        [NotNullValidator(MessageTemplate = "'GroupSearchCriteria' may not be null.")]
        [StringLengthValidator(4000, MessageTemplate = "'GroupSearchCriteria' must be 4000 characters maximum.")]
        public string GroupSearchCriteria
        {
            get;
            set;
        }

        [DataMember]
        [NotNullValidator(MessageTemplate = "'UserQuery' may not be null.")]
        [StringLengthValidator(4000, MessageTemplate = "'UserQuery' must be 4000 characters maximum.")]
        public string UserQuery
        {
            get;
            set;
        }

        [DataMember]
        [NotNullValidator(MessageTemplate = "'GroupQuery' may not be null.")]
        [StringLengthValidator(4000, MessageTemplate = "'GroupQuery' must be 4000 characters maximum.")]
        public string GroupQuery
        {
            get;
            set;
        }

        /// <summary>
        /// Members the serializer did not recognise on deserialization are kept here so they are
        /// written back out instead of dropped when an instance is returned.
        /// </summary>
        private ExtensionDataObject m_extensionData;
        public ExtensionDataObject ExtensionData
        {
            get { return m_extensionData; }
            set { m_extensionData = value; }
        }        
    }
}
