/*
 * Gives a user-defined field its name, optional description and optional enumeration values in one
 * language. UserDefinedField validates each of these objects in its Localizations collection.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

namespace Evderio.Contracts.DataContracts
{
    [ValidationBehavior]
    [DataContract(Namespace = "http://services.example/2014/08")]
    public class UserDefinedFieldLocalization : IExtensibleDataObject
    {
        #region IExtensibleDataObject Members

        public ExtensionDataObject ExtensionData { get; set; }

        #endregion

        /// <summary>
        /// The exclusive lower bound of 0 means 1 up to Int32.MaxValue passes, while 0, the default
        /// for an unset id, fails with the 'required' message.
        /// </summary>
        [RangeValidator(0, RangeBoundaryType.Exclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "'LanguageId' is required.")]
        [DataMember]
        public int LanguageId { get; set; }

        /// <summary>
        /// Null fails the first validator and an empty string fails the second, so a name must be 1
        /// to 255 characters.
        /// </summary>
        [NotNullValidator(MessageTemplate = "'Name' may not be null.")]
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 255, RangeBoundaryType.Inclusive, MessageTemplate = "'Name' cannot be empty or longer than 255 characters.")]
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Optional: IgnoreNulls lets null through, and an empty string passes the 0 lower bound.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 255, RangeBoundaryType.Inclusive, MessageTemplate = "'Description' cannot be longer than 255 characters.")]
        [IgnoreNulls]
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Carries no validators, so null or an empty list is accepted.
        /// </summary>
        [DataMember]
        public IEnumerable<string> FieldEnumerations { get; set; }
    }
}
