namespace Evderio.Contracts.DataContracts.Accounts
{
    using System;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Evderio.Contracts.DataContracts.Enums;

    /// <summary>
    /// Holds metad data and user picture.
    /// </summary>
    [DataContract(Namespace = "http://contracts.example/services/2014/08")]
    [ValidationBehavior]
    public class UserPicture : IExtensibleDataObject
    {
        #region Fields (6)

        /// <summary>
        /// Keeps members unknown to this contract version so they survive a round trip.
        /// </summary>
        private ExtensionDataObject extensionDataField;

        private int pictureId;
        private int userId;
        private DateTime lastModificationDate;
        private byte[] picture;
        private PictureSize pictureSize;

        #endregion Fields

        #region Properties (6)

        /// <summary>
        /// Gets or sets extension data.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }

        /// <summary>
        /// Gets or sets the picture id of the picture.
        /// </summary>
        [DataMember]
        public int PictureId
        {
            // Carries no validation, unlike UserId.
            get { return this.pictureId; }
            set { this.pictureId = value; }
        }

        /// <summary>
        /// Gets or sets the user id of the picture.
        /// </summary>
        [DataMember]
        [RangeValidator(
            0,
            RangeBoundaryType.Exclusive,
            Int32.MaxValue,
            RangeBoundaryType.Inclusive,
            MessageTemplate = "'AccountId' must be greater than 0.")]
        public int UserId
        {
            // The lower bound is exclusive, so 0 fails and 1 is the smallest valid id. The message
            // names "AccountId" though the property is UserId.
            get { return this.userId; }
            set { this.userId = value; }
        }

        /// <summary>
        /// Gets or sets the last time the picture was modified.
        /// </summary>
        [DataMember]
        public DateTime LastModificationDate
        {
            // Defaults to DateTime.MinValue when not set; no validation applies.
            get { return this.lastModificationDate; }
            set { this.lastModificationDate = value; }
        }

        /// <summary>
        /// Gets or sets the bytes contained in the picture.
        /// </summary>
        [DataMember]
        [NotNullValidator(MessageTemplate = "'Picture' may not be null.")]
        public byte[] Picture
        {
            // Only null is rejected; an empty array passes. Any size is accepted.
            get { return this.picture; }
            set { this.picture = value; }
        }

        /// <summary>
        /// Gets or seta the dimension of the picture.
        /// </summary>
        [DataMember]
        public PictureSize Pixels
        {
            // The serialized member name is Pixels, taken from the property, not the field name.
            get { return this.pictureSize; }
            set { this.pictureSize = value; }
        }

        #endregion Properties
    }
}
