namespace Evderio.Contracts.DataContracts.Settings
{
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
    using Evderio.Validation.Validators;
    using Evderio.Contracts.DataContracts.Enums;

    /// <summary>
    /// Types the provide settings for the software's authentication system.
    /// </summary>
    [DataContract]
    public class AuthenticationSettings : IExtensibleDataObject
    {
        #region Fields (9)

        /// <summary>
        /// Specifies that the authentication mechanism configured in the software.
        /// </summary>
        public const string AuthenticationModeKeyword = "AuthenticationMode";

        /// <summary>
        /// Specifieds that the software allows user to create their own accounts and profiles.
        /// </summary>
        public const string IsSelfRegistrationEnabledKeyword = "SelfRegistration";

        /// <summary>
        /// Specifies that the software allows user profiles to be retrieved from the user
        /// directory.
        /// </summary>
        public const string ADGetProfileKeyword = "ADGetProfile";

        /// <summary>
        /// Specifies that profiles are created in the software for users that do not have profiles.
        /// </summary>
        public const string AutoProfileCreationKeyword = "AutoProfileCreation";

        /// <summary>
        /// This class lacks ValidationBehavior and has no validator attributes, so nothing checks
        /// its values.
        /// </summary>
        private AuthenticationMode authenticationMode;
        private bool isSelfRegistrationEnabled;
        private bool adGetProfile;
        private bool autoProfileCreation;
        /// <summary>
        /// Keeps members unknown to this contract version so they survive a round trip.
        /// </summary>
        private ExtensionDataObject extensionDataField;

        #endregion Fields

        #region Properties (5)

        /// <summary>
        /// Gets or sets a value indicating the type of authentication to be used.
        /// </summary>
        [DataMember]
        public AuthenticationMode AuthenticationMode
        {
            // Keep these keyword constants matched to their properties; the keyword strings differ
            // from the property names, for example "SelfRegistration" against
            // IsSelfRegistrationEnabled.
            get { return this.authenticationMode; }
            set { this.authenticationMode = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating if site users are allowed to register
        /// a user account with the application.
        /// </summary>
        [DataMember]
        public bool IsSelfRegistrationEnabled
        {
            get { return this.isSelfRegistrationEnabled; }
            set { this.isSelfRegistrationEnabled = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating if user information is fetched from the user or profile storage.
        /// if user information is not found on either, a user and/or profile is created.
        /// </summary>
        [DataMember]
        public bool ADGetProfile
        {
            // Not a constant: this property serializes under its own name, "ADGetProfile", which
            // matches ADGetProfileKeyword.
            get { return this.adGetProfile; }
            set { this.adGetProfile = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating if new profiles or accounts are to be created.
        /// </summary>
        [DataMember]
        public bool AutoProfileCreation
        {
            get { return this.autoProfileCreation; }
            set { this.autoProfileCreation = value; }
        }

        /// <summary>
        /// Gets or sets extension data.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }

        #endregion Properties
    }
}
