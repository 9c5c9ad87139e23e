/*
 * Holds one language's name, description, picture flag and publish state for a content item, with
 * audit stamps inherited from ContentItemAuditInfo. ContentMetadata.LocalizedData holds a sequence
 * of these.
 */
namespace Evderio.Contracts.DataContracts.Content
{
    using System.Runtime.Serialization;
    using Enums;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

    [DataContract(Namespace = Namespaces.Services)]
    [ValidationBehavior]
    public class LocalizedMetadata : ContentItemAuditInfo
    {
        [DataMember]
        public int Id { get; set; }
        
        [DataMember]
        public int ContentItemId { get; set; }

        [DataMember]
        public int LanguageId { get; set; }

        /// <summary>
        /// Unlike LocalizedCategory.Name, this has no length validator, so null, empty or long
        /// names pass validation.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public ObjectType LocalizedContentType { get; set; }

        [DataMember]
        public bool HasPicture { get; set; }

        [DataMember]
        public PublishState PublishState { get; set; }
    }
}
