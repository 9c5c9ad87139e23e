/*
 * Carries the default language, location, time zone and claims as one serializable contract, with
 * each Keyword constant holding exactly the name of the property it matches, so the values can be
 * stored or looked up by key.
 */
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace Evderio.Contracts.DataContracts.Settings
{
    [DataContract]
    public class DefaultValues : IExtensibleDataObject 
    {
        public const string DefaultLanguageIdKeyword = "DefaultLanguageId";
        public const string DefaultLocationIdKeyword = "DefaultLocationId";
        public const string DefaultTimeZoneKeyword = "DefaultTimeZone";
        public const string DefaultClaimsKeyword = "DefaultClaims";

        /// <summary>
        /// The lower bound is 1 inclusive and the upper bound is ignored: 1 or 5000 pass, while 0
        /// or -3 fail, so an unset int (default 0) is rejected.
        /// </summary>
        [DataMember]
        [RangeValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "'DefaultLanguageId' must be greater than 0.")]
        public int DefaultLanguageId
        {
            get;
            set;
        }

        [DataMember]
        [RangeValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "'DefaultLocationId' must be greater than 0.")]
        public int DefaultLocationId
        {
            get;
            set;
        }

        [DataMember]
        [NotNullValidator(MessageTemplate = "'DefaultTimeZone' may not be null.")]
        public string DefaultTimeZone
        {
            get;
            set;
        }

        /// <summary>
        /// Only null is rejected; an empty array passes.
        /// </summary>
        [DataMember]
        [NotNullValidator(MessageTemplate = "'DefaultClaims' may not be null.")]
        public string[] DefaultClaims
        {
            get;
            set;
        }

        /// <summary>
        /// Keeps members the serializer did not recognise on deserialization so they are written
        /// back out instead of dropped.
        /// </summary>
        private ExtensionDataObject m_extensionData;
        public ExtensionDataObject ExtensionData
        {
            get { return m_extensionData; }
            set { m_extensionData = value; }
        }        
    }
}
