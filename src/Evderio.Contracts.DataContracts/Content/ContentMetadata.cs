/*
 * Describes one content item: its id, parent, root and object type, reference language,
 * per-language entries and category ids, plus the audit stamps inherited from
 * ContentItemAuditInfo. With no Order set, the serializer writes the inherited members first, then
 * these alphabetically.
 */
namespace Evderio.Contracts.DataContracts.Content
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Enums;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

    [DataContract(Namespace = Namespaces.Services)]
    [ValidationBehavior]
    public class ContentMetadata : ContentItemAuditInfo
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int ParentId { get; set; }

        [DataMember]
        public RootType RootType { get; set; }

        [DataMember]
        public int ReferenceLanguageId { get; set; }

        [DataMember]
        public ObjectType ObjectType { get; set; }

        /// <summary>
        /// Each entry is a LocalizedMetadata, which carries its own audit stamps as well.
        /// </summary>
        [DataMember]
        public IEnumerable<LocalizedMetadata> LocalizedData { get; set; }

        /// <summary>
        /// Categories are plain int ids, not LocalizedCategory objects.
        /// </summary>
        [DataMember]
        public IEnumerable<int> Categories { get; set;  }
    }
}
