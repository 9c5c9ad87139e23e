/*
 * Holds the options for a user import: file format and field separator, default language,
 * location, time zone and password, the password generation option, and whether existing users are
 * updated and roles replaced.
 */
using System.Runtime.Serialization;

namespace Evderio.Contracts.DataContracts.Accounts
{
    /// <summary>
    /// No validators or validation behavior are attached, so none of these values are range-checked
    /// or null-checked by this contract.
    /// </summary>
    [DataContract(Namespace = "http://contracts.example/services/2014/08")]
    public class UserImportSettings : IExtensibleDataObject
    {

        public ExtensionDataObject ExtensionData { get; set; }
        
        [DataMember]
        public FieldSeparator Separator { get; set; }

        [DataMember]
        public int DefaultLanguage { get; set; }

        [DataMember]
        public int DefaultLocation { get; set; }

        [DataMember]
        public string DefaultTimeZone { get; set; }

        [DataMember]
        public string DefaultPassword { get; set; }

        [DataMember]
        public PasswordOption PasswordGenerationOptions { get; set; }

        [DataMember]
        public bool UpdateExistingUsers { get; set; }

        [DataMember]
        public bool ReplaceRoles { get; set; }

        [DataMember]
        public FileFormat Format { get; set; }
    }
}
