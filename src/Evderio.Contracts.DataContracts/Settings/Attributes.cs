namespace Evderio.Contracts.DataContracts.Settings
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    /// Describes a mapping between the attribute of an entity defined in the application
    /// and a logical naming convention.
    /// </summary>
    [DataContract]
    [ValidationBehavior]
    public class MappedValue : IExtensibleDataObject
    {
        #region Fields (3)

        /// <summary>
        /// Both strings must be non-null and 1 to 400 characters long.
        /// </summary>
        private string vimagoValue;
        private string directoryValue;
        /// <summary>
        /// Keeps members unknown to this contract version so they survive a round trip.
        /// </summary>
        private ExtensionDataObject extensionDataField;

        #endregion Fields

        #region Properties (3)

        /// <summary>
        /// Gets or sets the value as defined and used by the software. This value is used
        /// to lookup its mapped directory entity.
        /// </summary>
        [StringLengthValidator(
            1,
            400,
            MessageTemplate = "'VimagoValue' must be between 1 and 400 characters long.")]
        [NotNullValidator(MessageTemplate = "'VimagoValue' may not be null.")]
        [DataMember]
        public string VimagoValue
        {
            // The mapped directory value is looked up by this string, so its exact text matters.
            get { return this.vimagoValue; }
            set { this.vimagoValue = value; }
        }

        /// <summary>
        /// Gets or sets the director entity mapped to the <see cref="MappedValue.VimagoValue"/>.
        /// </summary>
        [NotNullValidator(MessageTemplate = "'DirectoryValue' may not be null.")]
        [StringLengthValidator(
            1,
            400,
            MessageTemplate = "'DirectoryValue' must be between 1 and 400 characters long.")]
        [DataMember]
        public string DirectoryValue
        {
            // Must also be non-null and 1 to 400 characters long.
            get { return this.directoryValue; }
            set { this.directoryValue = value; }
        }

        ///<summary>
        /// Gets or sets extension data.
        ///</summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }

        #endregion Properties
    }

    /// <summary>
    /// Describes a mapping between the attribute of an entity defined in the application
    /// and a logical naming convention.
    /// </summary>
    [DataContract]
    [ValidationBehavior]
    public class MappedProperty : IExtensibleDataObject
    {
        #region Fields (5)

        /// <summary>
        /// The names must be non-null and 1 to 400 characters long. DefaultValue must also be
        /// non-null, but an empty string is allowed up to 400 characters.
        /// </summary>
        private string vimagoName;
        private string directoryName;
        private string defaultValue;
        private IEnumerable<MappedValue> values;
        private ExtensionDataObject extensionDataField;

        #endregion Fields

        #region Properties (5)

        /// <summary>
        /// Gets or sets the name of the atribute or property as described the software.
        /// </summary>
        [StringLengthValidator(
            1,
            400,
            MessageTemplate = "'VimagoName' must be between 1 and 400 characters long.")]
        [DataMember]
        [NotNullValidator(MessageTemplate = "'VimagoName' may not be null.")]
        public string VimagoName
        {
            // The directory name is looked up by this name.
            get { return this.vimagoName; }
            set { this.vimagoName = value; }
        }

        /// <summary>
        /// Gets or sets the name of the <see cref="MappedProperty.VimagoName"/>
        /// as defined in the directory.
        /// </summary>
        [StringLengthValidator(
            1,
            400,
            MessageTemplate = "'DirectoryName' must be between 1 and 400 characters long.")]
        [NotNullValidator(MessageTemplate = "'DirectoryName' may not be null.")]
        [DataMember]
        public string DirectoryName
        {
            get { return this.directoryName; }
            set { this.directoryName = value; }
        }

        /// <summary>
        /// Gets or sets a value to be used if a property is missing in the directory.
        /// </summary>
        [DataMember]
        [NotNullValidator(MessageTemplate = "'DefaultValue' may not be null.")]
        [StringLengthValidator(
            400,
            MessageTemplate = "'DefaultValue' must be 400 characters maximum.")]
        public string DefaultValue
        {
            // The single-argument length rule sets only an upper bound of 400, so "" is valid.
            // Null is still rejected.
            get { return this.defaultValue; }
            set { this.defaultValue = value; }
        }

        /// <summary>
        /// Gets or sets the value of the attribute and the value it is mapped to.
        /// </summary>
        [DataMember]
        [ObjectCollectionValidator(typeof(MappedValue))]
        public IEnumerable<MappedValue> Values
        {
            // Each element is checked against the MappedValue rules. Null is accepted.
            get { return this.values; }
            set { this.values = value; }
        }

        ///<summary>
        /// Gets or sets extension data.
        ///</summary>
        public ExtensionDataObject ExtensionData
        {
            // Keeps members unknown to this contract version so they survive a round trip.
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }

        #endregion Properties
    }
}
