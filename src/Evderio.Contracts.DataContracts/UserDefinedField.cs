/*
 * Describes one user-defined account field sent through the service. It holds per-language names
 * in Localizations, an Ldap string, a value check kind, a Mandatory property, four flags and a
 * length range. The constructor sets defaults under which the Ldap and length checks pass. WCF
 * validation then applies the attribute rules, reaching into each localization through
 * ObjectCollectionValidator.
 */
using System.Runtime.Serialization;
using Evderio.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Evderio.Contracts.DataContracts.Enums;
using System.Collections.Generic;

namespace Evderio.Contracts.DataContracts
{
    [DataContract(Namespace = "http://services.example/2014/08")]
    [ValidationBehavior]
    public class UserDefinedField : IExtensibleDataObject
    {
        /// <summary>
        /// Sets all four flags false, both lengths to 0 and both enums to their 0 member, which are
        /// already the type defaults; the value that differs is Ldap, which starts as empty instead
        /// of null.
        /// </summary>
        public UserDefinedField()
        {
            Required = false;
            Searchable = false;
            Hidden = false;
            Deleted = false;
            Ldap = string.Empty;
            MinLength = 0;
            MaxLength = 0;
            Validation = UserDefinedValidationType.Disabled;
            Mandatory = UserDefinedMandatoryProperty.None;
        }

        #region IExtensibleDataObject Members

        public ExtensionDataObject ExtensionData { get; set; }

        #endregion

        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// Null is rejected, and each element is validated with UserDefinedFieldLocalization's own
        /// attributes. The custom NotEmptyIEnumerableValidator adds the empty-collection check its
        /// message describes.
        /// </summary>
        [NotNullValidator(MessageTemplate = "'Localizations' may not be null.")]
        [ObjectCollectionValidator(typeof(UserDefinedFieldLocalization))]
        [NotEmptyIEnumerableValidator(MessageTemplate = "'Localizations' may not be empty.")]
        [DataMember]
        public IEnumerable<UserDefinedFieldLocalization> Localizations { get; set; }

        /// <summary>
        /// Allows 0 to 255 characters. IgnoreNulls skips the length check for null, which matters
        /// because DataContractSerializer does not run the constructor, so a received instance can
        /// carry a null Ldap.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 255, RangeBoundaryType.Inclusive, MessageTemplate = "'Ldap' cannot be longer than 255 characters.")]
        [IgnoreNulls]
        [DataMember]
        public string Ldap { get; set; }

        /// <summary>
        /// Starts at Disabled from the constructor; the value is serialized as given, with no
        /// attribute check.
        /// </summary>
        [DataMember]
        public UserDefinedValidationType Validation { get; set; }

        [DataMember]
        public UserDefinedMandatoryProperty Mandatory { get; set; }

        [DataMember]
        public bool Hidden { get; set; }

        /// <summary>
        /// Indicates whether this UserDefinedField is a required field
        /// </summary>
        [DataMember]
        public bool Required { get; set; }

        /// <summary>
        /// Indicates whether this UserDefinedField is a searchable field
        /// </summary>
        [DataMember]
        public bool Searchable { get; set; }

        /// <summary>
        /// Indicates whether this UserDefinedField is marked deleted
        /// </summary>
        [DataMember]
        public bool Deleted { get; set; }

        /// <summary>
        /// Checked on its own against 0 to 255 inclusive; these attributes do not compare it with
        /// MaxLength, so MinLength 10 with MaxLength 5 passes them.
        /// </summary>
        [RangeValidator(0, RangeBoundaryType.Inclusive, 255, RangeBoundaryType.Inclusive, MessageTemplate = "'MinLength' must be between '0' and '255'.")]
        [DataMember]
        public int MinLength { get; set; }

        /// <summary>
        /// Same inclusive 0 to 255 range: the constructor default 0 passes, while 256 fails.
        /// </summary>
        [RangeValidator(0, RangeBoundaryType.Inclusive, 255, RangeBoundaryType.Inclusive, MessageTemplate = "'MaxLength' must be between '0' and '255'.")]
        [DataMember]
        public int MaxLength { get; set; }        
    }
}
