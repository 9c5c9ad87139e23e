namespace Evderio.Contracts.DataContracts
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

    /// <summary>
    /// The data contract for locations.
    /// </summary>
    [DataContract(Namespace = "http://contracts.example/services/2014/08")]
    [ValidationBehavior]
    public class Location : IExtensibleDataObject
    {
        #region Fields (1)

        /// <summary>
        /// Keeps members unknown to this contract version so they survive being read and written
        /// back.
        /// </summary>
        private ExtensionDataObject extensionDataField;

        #endregion Fields

        #region Properties (3)

        /// <summary>
        /// Gets or sets extension data.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }

        /// <summary>
        /// Gets or sets the id of the location.
        /// </summary>
        [DataMember]
        [RangeValidator(
            0,
            RangeBoundaryType.Inclusive,
            int.MaxValue,
            RangeBoundaryType.Inclusive,
            MessageTemplate = "Invalid location Id. 'Id' must be greater or equal to zero.")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the name of the location.
        /// </summary>
        [DataMember]
        [NotNullValidator(MessageTemplate = "Name may not be null")]
        [StringLengthValidator(
            1,
            255,
            MessageTemplate = "'Name' property must be between 1 and 255 characters.")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the location is active.
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        #endregion Properties
    }
}
