namespace Evderio.Contracts.DataContracts.Search
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    /// Advanced searching allows clients to filter search results
    /// dynamically at search time. This type defines the available
    /// options and filters.
    /// </summary>
    [DataContract(Namespace = "http://contracts.example/services/2014/08")]
    [ValidationBehavior]
    public class SearchOptions : IExtensibleDataObject
    {
        #region Fields (7)

        /// <summary>
        /// Keeps members unknown to this contract version so they survive a round trip.
        /// </summary>
        private ExtensionDataObject extensionDataField;

        private IEnumerable<SearchFilter> filters;
        private OperatorType operatorType;
        private string orderBy;
        private OrderByDirection orderByDirection;
        /// <summary>
        /// Null means no value was given for skipping or taking; the shown code sets no limit or
        /// range for either.
        /// </summary>
        private int? skip;
        private int? take;

        #endregion Fields

        #region Constructors (1)

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchOptions" /> class.
        /// </summary>
        public SearchOptions()
        {
            // Filters are combined with And unless the caller chooses otherwise. The serializer
            // does not call this constructor, so a deserialized instance keeps the values that
            // were sent.
            this.Operator = OperatorType.And;

            // Starts as an empty array so validation's not-null rule passes when no filters are
            // given.
            this.Filters = new SearchFilter[0];
        }

        #endregion Constructors

        #region Properties (7)

        /// <summary>
        /// Gets or sets extension data.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }

        /// <summary>
        /// Gets or sets a list of search filters to use to filter results.
        /// </summary>
        [DataMember]
        [NotNullValidator(MessageTemplate = "'Filters' may not be null.")]
        [ObjectCollectionValidator(typeof(SearchFilter))]
        public IEnumerable<SearchFilter> Filters
        {
            // Each element is validated as a SearchFilter, so one bad filter fails the whole
            // options object.
            get { return this.filters; }
            set { this.filters = value; }
        }

        /// <summary>
        /// Gets or sets the operator to use to combine filters.
        /// </summary>
        [DataMember]
        public OperatorType Operator
        {
            get { return this.operatorType; }
            set { this.operatorType = value; }
        }

        /// <summary>
        /// Gets or sets the field of the object to sort the returned results with.
        /// </summary>
        [DataMember]
        public string OrderBy
        {
            // Free text with no validation; nothing here checks that it names a real field.
            get { return this.orderBy; }
            set { this.orderBy = value; }
        }

        /// <summary>
        /// Gets or sets the direction in which the results should be sorted.
        /// </summary>
        [DataMember]
        public OrderByDirection OrderByDirection
        {
            get { return this.orderByDirection; }
            set { this.orderByDirection = value; }
        }

        /// <summary>
        /// Gets or sets the number of items to skip before returning results. This argument, when
        /// combined with <see cref="SearchOptions.Take"/>, allows paging.
        /// </summary>
        [DataMember]
        public int? Skip
        {
            // Null and negative values are not rejected here.
            get { return this.skip; }
            set { this.skip = value; }
        }

        /// <summary>
        /// Gets or sets the number of items to return. This argument, when combined with
        /// <see cref="SearchOptions.Skip"/>, allows paging.
        /// </summary>
        [DataMember]
        public int? Take
        {
            get { return this.take; }
            set { this.take = value; }
        }

        #endregion Properties
    }
}
