/*
 * Describes a category: its id, parent id, localized variants and last modification details. When
 * the validation behavior runs, ParentId must not be negative and Localizations must be present
 * and non-empty. ItemId and the modification fields pass unchecked.
 */
using Evderio.Contracts.DataContracts.Interfaces;
using Evderio.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Evderio.Contracts.DataContracts.Categories
{
    [DataContract(Namespace = "http://contracts.example/services/2014/08")]
    [ValidationBehavior]
    public class Category : IExtensibleDataObject, IModificationInfo
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember]
        public int ItemId { get; set; }

        /// <summary>
        /// Both bounds are inclusive, so 0 through int.MaxValue pass. A ParentId of 0 is valid,
        /// while -1 fails.
        /// </summary>
        [DataMember]
        [RangeValidator(0, RangeBoundaryType.Inclusive, int.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = @"The parent id is not in a valid range. (Source:Category.ParentId)")]
        public int ParentId { get; set; }

        /// <summary>
        /// The null check and the empty-sequence check report separately: null gives the first
        /// message, and an empty sequence gives the second. The items themselves are not validated
        /// here, because no object collection validator is attached.
        /// </summary>
        [DataMember]
        [NotNullValidator(MessageTemplate = @"Localizations cannot be null (Source:Category.Localizations)")]
        [NotEmptyIEnumerableValidator(MessageTemplate = @"Localizations cannot be empty (Source:Category.Localizations)")]
        public IEnumerable<LocalizedCategory> Localizations { get; set; }

        [DataMember]
        public DateTime LastModificationDate { get; set; }

        [DataMember]
        public int ModifiedByUserId { get; set; }
    }
}
