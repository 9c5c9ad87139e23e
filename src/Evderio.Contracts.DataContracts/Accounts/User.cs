namespace Evderio.Contracts.DataContracts.Accounts
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Evderio.Validation.Validators;

    /// <summary>
    /// The data contract for users.
    /// </summary>
    [DataContract(Namespace = "http://contracts.example/services/2014/08")]
    [ValidationBehavior]
    public class User : Account
    {
        #region Fields (8)

        /// <summary>
        /// Validation runs only through service calls; direct assignment takes any value.
        /// </summary>
        private string surname;
        private string email;
        private string uniqueId;
        private string theme;
        private int locationId;
        private bool isExternal;
        private string timeZone;
        private IEnumerable<int> languageIds;

        #endregion Fields

        #region Properties (8)

        /// <summary>
        /// Gets or sets the surname of the user.
        /// </summary>
        [DataMember]
        [NotNullValidator(MessageTemplate = "'Surname' may not be null.")]
        [StringLengthValidator(
            0,
            RangeBoundaryType.Exclusive,
            64,
            RangeBoundaryType.Inclusive,
            MessageTemplate = "'Surname' must be between 1 and 64 characters long.")]
        [RegexValidator(
            "^[a-zA-Z0-9 ]+$",
            MessageTemplate = "'Surname' must be between 1 to 64 characters long and may only contain letters and spaces.")]
        public string Surname
        {
            // The pattern takes letters, digits and spaces alone, so characters such as hyphens
            // are rejected. The length rule makes 1 to 64 the real limit: 0 is excluded and 64
            // allowed.
            get { return this.surname; }
            set { this.surname = value; }
        }

        /// <summary>
        /// Gets or sets the email address of the user.
        /// </summary>
        [DataMember]
        [NotNullValidator(MessageTemplate = "'Email' may not be null.")]
        [StringLengthValidator(
            0,
            RangeBoundaryType.Exclusive,
            64,
            RangeBoundaryType.Inclusive,
            MessageTemplate = "'Email' must be between 1 and 64 characters long.")]
        [RegexValidator(
            "(^(['\\w-\\.]+)@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([\\w-]+\\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\\]?)$){1,64}",
            MessageTemplate = "'Email' must be between 1 to 64 characters long and must be a valid email address.")]
        public string Email
        {
            get { return this.email; }
            set { this.email = value; }
        }

        /// <summary>
        /// If this is an external user, gets or sets the unique id assigned to the
        /// user by the external user repository (such as active directory).
        /// </summary>
        [DataMember]
        public string UniqueId
        {
            // Carries no validation; it may be null even when IsExternal is true.
            get { return this.uniqueId; }
            set { this.uniqueId = value; }
        }

        /// <summary>
        /// Gets or sets the theme of the user.
        /// </summary>
        [DataMember]
        public string Theme
        {
            get { return this.theme; }
            set { this.theme = value; }
        }

        /// <summary>
        /// No range check, so zero or negative ids pass, unlike Location.Id which must be at least
        /// zero.
        /// </summary>
        [DataMember]
        public int LocationId
        {
            get { return this.locationId; }
            set { this.locationId = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating if this is an external user.
        /// </summary>
        [DataMember]
        public bool IsExternal
        {
            get { return this.isExternal; }
            set { this.isExternal = value; }
        }

        /// <summary>
        /// Gets or sets a the time zone of the user.
        /// </summary>
        [DataMember]
        public string TimeZone
        {
            get { return this.timeZone; }
            set { this.timeZone = value; }
        }

        /// <summary>
        /// Gets or sets the identifications of the languages that the user is proficient in.
        /// </summary>
        [DataMember]
        [NotNullValidator(MessageTemplate = "'LanguageIds' may not be null.")]
        public IEnumerable<int> LanguageIds
        {
            // Only null is rejected; an empty list of languages passes.
            get { return this.languageIds; }
            set { this.languageIds = value; }
        }

        #endregion Properties
    }
}
