namespace Evderio.Contracts.DataContracts.Search
{
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    /// Holds information about available search filters. This data
    /// structure is mainly used by clients to construct user interfaces
    /// to filter search results.
    /// </summary>
    [DataContract(Namespace = "http://contracts.example/services/2014/08")]
    [ValidationBehavior]
    public class SearchFilterInfo : IExtensibleDataObject
    {
        #region Fields (3)

        /// <summary>
        /// Keeps members unknown to this contract version so they survive a round trip.
        /// </summary>
        private ExtensionDataObject extensionDataField;

        private string name;
        private DataType dataType;

        #endregion Fields

        #region Properties (3)

        /// <summary>
        /// Gets or sets extension data.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }

        /// <summary>
        /// Gets or sets the name of the filter.
        /// </summary>
        [DataMember]
        [StringLengthValidator(1, int.MaxValue, MessageTemplate = "'Name' is required.")]
        public string Name
        {
            // Only a length rule applies, and it does not fail on null, so a missing name may
            // still pass validation.
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// Gets or sets the type of data to use for values of this filter.
        /// </summary>
        [DataMember]
        public DataType DataType
        {
            get { return this.dataType; }
            set { this.dataType = value; }
        }

        #endregion Properties
    }
}
