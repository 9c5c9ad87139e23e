/*
 * Holds one category's name and description in one language, with the id of the user who last
 * changed it and when. Members the contract does not recognize are kept in ExtensionData, so a
 * round trip through this type does not drop them.
 */
using System;
using System.Runtime.Serialization;
using Evderio.Contracts.DataContracts.Interfaces;
using Evderio.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Evderio.Contracts.DataContracts.Categories
{
    [DataContract(Namespace = Namespaces.Services)]
    [ValidationBehavior]
    public class LocalizedCategory : IExtensibleDataObject, IModificationInfo
    {
        #region IExtensibleDataObject Members
        /// <summary>
        /// DataContractSerializer fills this with unrecognized incoming members and writes them
        /// back out. It is not itself a DataMember.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
        #endregion

        [DataMember]
        public int LocalizedItemId { get; set; }

        /// <summary>
        /// Length must be 1 to 100 characters inclusive: an empty string fails, a 100-character
        /// name passes, and 101 characters fail.
        /// </summary>
        [DataMember]
        [StringLengthValidator(1, 100, MessageTemplate = "Name value must be between 1 and 100 characters.")]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int LanguageId { get; set; }

        [DataMember]
        public int ItemId { get; set; }

        [DataMember]
        public DateTime LastModificationDate { get; set; }

        [DataMember]
        public int ModifiedByUserId { get; set; }
    }
}
