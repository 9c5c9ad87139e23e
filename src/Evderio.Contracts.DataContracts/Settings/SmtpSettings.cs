/*
 * Holds the mail server host and port, the sender's address and display name, and the logon user
 * name and password. The Keyword constants here do not equal the property names: Host is stored
 * under "SMTPHost" and LogOnUserName under "SMTPUserName", so any mapping must go through the
 * constants.
 */
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace Evderio.Contracts.DataContracts.Settings
{
    [DataContract]
    public class SmtpSettings : IExtensibleDataObject 
    {
        public const string HostKeyword = "SMTPHost";
        public const string PortKeyword = "SMTPPort";
        public const string SenderAddressKeyword = "SenderAddress";
        public const string SenderNameKeyword = "SenderName";
        public const string LogOnUserNameKeyword = "SMTPUserName";
        public const string LogOnPasswordKeyword = "SMTPPassword";

        /// <summary>
        /// The lower bound is 0 exclusive and the upper bound 128 inclusive, so lengths 1 to 128
        /// pass: "" fails and a 129-character host fails.
        /// </summary>
        [DataMember]
        [NotNullValidator(MessageTemplate = "'Host' may not be null.")]
        [StringLengthValidator(0, RangeBoundaryType.Exclusive, 128, RangeBoundaryType.Inclusive, MessageTemplate = "'Host' must be between 1 and 128 characters long.")]        
        public string Host
        {
            get;
            set;
        }

        /// <summary>
        /// Both ends are inclusive, so 0 and 65535 pass while -1 and 65536 fail.
        /// </summary>
        [DataMember]
        [RangeValidator(0, RangeBoundaryType.Inclusive, 65535, RangeBoundaryType.Inclusive, MessageTemplate = "'Port' must be between 0 and 65535.")]
        public int Port
        {
            get;
            set;
        }

        [DataMember]
        [NotNullValidator(MessageTemplate = "'SenderAddress' may not be null.")]
        [StringLengthValidator(0, RangeBoundaryType.Exclusive, 64, RangeBoundaryType.Inclusive, MessageTemplate = "'SenderAddress' must be between 1 and 64 characters long.")]
        [RegexValidator(@"(^(['\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$){1,64}", MessageTemplate = "'SenderAddress' must be between 1 to 64 characters long and must be a valid email address.")]        
        public string SenderAddress
        {
            get;
            set;
        }

        [DataMember]
        [NotNullValidator(MessageTemplate = "'SenderName' may not be null.")]
        public string SenderName
        {
            get;
            set;
        }

        [DataMember]
        [NotNullValidator(MessageTemplate = "'LogOnUserName' may not be null.")]
        public string LogOnUserName
        {
            get;
            set;
        }

        /// <summary>
        /// As with the user name, only null is rejected, so an empty password passes.
        /// </summary>
        [DataMember]
        [NotNullValidator(MessageTemplate = "'LogOnPassword' may not be null.")]
        public string LogOnPassword
        {
            get;
            set;
        }

        private ExtensionDataObject m_extensionData;
        public ExtensionDataObject ExtensionData
        {
            get { return m_extensionData; }
            set { m_extensionData = value; }
        }        
    }
}
