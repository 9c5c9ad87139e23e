/*
 * Describes an application: its id, signature, display name, version, executable to launch, action
 * set, record settings and two flags. When the validation behavior runs, the three strings must be
 * non-null and non-empty, and the two dictionaries must be non-null. ExtensionData keeps members
 * that this contract does not declare.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Evderio.Contracts.DataContracts.Applications
{
    [DataContract(Namespace = "http://contracts.example/services/2014/08")]
    [ValidationBehavior]
    public class Application : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember]
        public int ApplicationId { get; set; }

        /// <summary>
        /// With the default inclusive bounds, any length from 1 up passes. A null value fails both
        /// validators, and "" fails only the length check.
        /// </summary>
        [DataMember]
        [StringLengthValidator(1, int.MaxValue, MessageTemplate = @"'Signature' is required.")]
        [NotNullValidator(MessageTemplate = @"'Signature' may not be null.")]
        public string Signature { get; set; }

        [DataMember]
        [StringLengthValidator(1, int.MaxValue, MessageTemplate = @"'DisplayName' is required.")]
        [NotNullValidator(MessageTemplate = @"'DisplayName' may not be null.")]
        public string DisplayName { get; set; }

        [DataMember]
        [NotNullValidator(MessageTemplate = @"'Version' may not be null.")]
        public int Version { get; set; }

        /// <summary>
        /// Only a null dictionary is rejected. An empty dictionary passes, and entries may map to
        /// true, false or null.
        /// </summary>
        [DataMember]
        [NotNullValidator(MessageTemplate = @"'ActionSet' may not be null.")]
        public IDictionary<string, bool?> ActionSet { get; set; }

        [DataMember]
        [StringLengthValidator(1, int.MaxValue, MessageTemplate = @"'LaunchExecutable' is required.")]
        [NotNullValidator(MessageTemplate = @"'LaunchExecutable' may not be null.")]
        public string LaunchExecutable { get; set; }

        /// <summary>
        /// As with ActionSet, an empty dictionary is accepted. Keys and values are not checked.
        /// </summary>
        [DataMember]
        [NotNullValidator(MessageTemplate = @"'RecordSettings' may not be null.")]
        public IDictionary<string, string> RecordSettings { get; set; }

        /// <summary>
        /// Neither flag has a validator, so any value is accepted.
        /// </summary>
        [DataMember]
        public bool EnableEpss { get; set; }

        [DataMember]
        public bool IsDeleted { get; set; }
    }
}
