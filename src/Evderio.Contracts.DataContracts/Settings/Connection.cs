/*
 * Describes one stored connection for transfer over WCF: an id, a connection string, a
 * ConnectionType, and optional LDAP details nested as an LDAPConnection whose own validation
 * attributes are applied through ObjectValidator.
 */
using System;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

namespace Evderio.Contracts.DataContracts.Settings
{
    [DataContract]
    [ValidationBehavior]
    public class Connection : IExtensibleDataObject 
    {
        [DataMember]
        public int Id
        {
            get;
            set;
        }

        /// <summary>
        /// Length must be 1 to 4000 inclusive, so an empty string fails here even though it passes
        /// the null check.
        /// </summary>
        [DataMember]
        [NotNullValidator(MessageTemplate = "'ConnectionString' may not be null.")]
        [StringLengthValidator(1, 4000, MessageTemplate = "'ConnectionString' must be between 1 and 4000 characters long.")]
        public string ConnectionString
        {
            get;
            set;
        }

        [DataMember]
        public ConnectionType Type
        {
            get;
            set;
        }

        [DataMember]   
        [ObjectValidator]
        public LDAPConnection LDAPProperties
        {
            get;
            set;
        }

        private ExtensionDataObject m_extensionData;
        /// <summary>
        /// Filled by the DataContractSerializer with unknown incoming members and written back on
        /// output.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return m_extensionData; }
            set { m_extensionData = value; }
        }        
    }
}
