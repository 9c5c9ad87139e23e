/*
 * Gives one account a set of Right values on one localized content item, one for each operation:
 * access, edit, delete, localize, manage links, publish and change permissions. Only the two ids
 * are range-checked; the Right members carry no validators.
 */
using System.Runtime.Serialization;
using Evderio.Contracts.DataContracts.Enums;
using Evderio.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Evderio.Contracts.DataContracts.Content
{
    [DataContract(Namespace = Namespaces.Services)]
    [ValidationBehavior]
    public class ContentPermission : IExtensibleDataObject
    {
        #region IExtensibleDataObject Members
        public ExtensionDataObject ExtensionData { get; set; }
        #endregion
        /// <summary>
        /// The lower bound 0 is exclusive and int.MaxValue is inclusive, so valid ids run from 1 to
        /// int.MaxValue. For example, 0 or -5 fail and 1 passes.
        /// </summary>
        [DataMember]
        [RangeValidator(0, RangeBoundaryType.Exclusive, int.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "'AccountId' must be greater than 0.")]
        public int AccountId { get; set; }

        /// <summary>
        /// Follows the same 1 to int.MaxValue rule as AccountId.
        /// </summary>
        [DataMember]
        [RangeValidator(0, RangeBoundaryType.Exclusive, int.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "'ContentId' must be greater than 0.")]
        public int LocalizedContentId { get; set; }

        /// <summary>
        /// Read together with LocalizedContentId: the id and this type together name the item the
        /// rights apply to.
        /// </summary>
        [DataMember]
        public ObjectType LocalizedContentType { get; set; }

        [DataMember]
        public Right CanAccess { get; set; }

        [DataMember]
        public Right CanEdit { get; set; }

        [DataMember]
        public Right CanDelete { get; set; }

        [DataMember]
        public Right CanLocalize { get; set; }

        [DataMember]
        public Right CanManageLink { get; set; }

        [DataMember]
        public Right CanPublish { get; set; }

        [DataMember]
        public Right CanChangePermission { get; set; }
    }   
}
