using System.Runtime.Serialization;
using Evderio.Contracts.DataContracts.Enums;

namespace Evderio.Contracts.DataContracts.Accounts
{
    /// <summary>
    /// Contains results about the attempt to authenticate and associate a session with a specific user.
    /// </summary>
    [DataContract(Namespace = "http://contracts.example/services/2014/08")]
    public class AuthenticationResult : IExtensibleDataObject
    {
        /// <summary>
        /// Holds members sent by a newer contract version that this class does not declare, so they
        /// survive a read-then-write round trip.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// Gets or sets a value indeciating whether or not authentication was successful.
        /// </summary>
        [DataMember]
        public bool IsAuthenticated { get; set; }

        /// <summary>
        /// Gets or sets the details of the user who logged in. Should only be used when <see cref="IsAuthenticated"/> is true.
        /// </summary>
        [DataMember]
        public User LoggedInUser { get; set; }

        /// <summary>
        /// Gets or sets the authentication mode currently being used by this server.
        /// </summary>
        [DataMember]
        public AuthenticationMode AuthenticationMode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if Self Registration is enabled or not.
        /// </summary>
        [DataMember]
        public bool IsSelfRegistrationEnabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether a LDAPProfile will be created upon a users first login attempt.
        /// </summary>
        [DataMember]
        public bool ADGetProfile { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether a LDAPProfile will be created upon users first login attempt.
        /// </summary>
        [DataMember]
        public bool AutoProfileCreation { get; set; }


        /// <summary>
        /// Gets or sets the culture code for the resulting logged in user.
        /// </summary>
        [DataMember]
        public string Culture { get; set; }

    }
}
