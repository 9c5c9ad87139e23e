/*
 * Carries one account's value for one user-defined field across the service boundary, and the WCF
 * validation behaviour lets the service reject a null Value.
 */
namespace Evderio.Contracts.DataContracts.Accounts
{
    using System.Runtime.Serialization;

    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;

    [ValidationBehavior]
    [DataContract(Namespace = "http://services.example/2014/08")]
    public class UserDefinedFieldValue : IExtensibleDataObject
    {
        #region IExtensibleDataObject Members

        /// <summary>
        /// Keeps members this contract does not know, so a round trip through an older version
        /// loses nothing.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }

        #endregion

        [DataMember]
        public int UserDefinedField { get; set; }

        [DataMember]
        public int AccountId { get; set; }

        /// <summary>
        /// Only null fails this validator; an empty string passes.
        /// </summary>
        [NotNullValidator(MessageTemplate = "'Value' may not be null.")]
        [DataMember]
        public string Value { get; set; }
    }
}
