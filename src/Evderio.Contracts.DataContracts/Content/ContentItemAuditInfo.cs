/*
 * Base contract carrying creation and last-change stamps for content records, each a user id and a
 * date. ContentMetadata and LocalizedMetadata inherit these four members and ExtensionData.
 */
using System;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

namespace Evderio.Contracts.DataContracts.Content
{
    [DataContract(Namespace = Namespaces.Services)]
    [ValidationBehavior]
    public class ContentItemAuditInfo : IExtensibleDataObject
    {
        [DataMember]
        public int CreatedByUserId { get; set; }
        [DataMember]
        public DateTime CreatedDate { get; set; }
        [DataMember]
        public int ModifiedByUserId { get; set; }
        [DataMember]
        public DateTime ModifiedDate { get; set; }

        /// <summary>
        /// Keeps unrecognized members during deserialization so they are written back out; every
        /// derived contract shares it.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
