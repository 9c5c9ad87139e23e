namespace Evderio.Contracts.DataContracts.Search
{
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WCF;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Evderio.Validation.Validators;

    /// <summary>
    /// Data contract for searches.
    /// </summary>
    /// <typeparam name="TResultType">The type of results contained.</typeparam>
    [DataContract(Namespace = "http://contracts.example/services/2014/10")]
    [ValidationBehavior]
    public class SearchResult<TResultType> : IExtensibleDataObject where TResultType : class
    {
        #region Fields (1)

        /// <summary>
        /// Holds members a newer sender adds to this contract, so a round trip through this version
        /// keeps them instead of dropping them.
        /// </summary>
        private ExtensionDataObject extensionDataField;

        #endregion Fields

        #region Constructors (2)

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchResult&lt;TResultType&gt;"/> class.
        /// </summary>
        public SearchResult()
        {
            // Intentionaly left blank.
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchResult&lt;TResultType&gt;"/> class.
        /// </summary>
        /// <param name="result">The result of the search.</param>
        /// <param name="rank">The rank of the search result.</param>
        public SearchResult(TResultType result, int rank)
        {
            // No validation runs here; a null result or any rank is accepted and only checked when
            // a validated service call receives it.
            this.Result = result;
            this.Rank = rank;
        }

        #endregion Constructors

        #region Properties (3)

        /// <summary>
        /// Gets or sets extension data.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Left without DataMember on purpose: the serializer fills this through
            // IExtensibleDataObject, not as a named member.
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }

        /// <summary>
        /// Gets or sets the result of the search.
        /// </summary>
        [DataMember]
        public TResultType Result { get; set; }

        /// <summary>
        /// Gets or sets the rank of the search result.
        /// </summary>
        [DataMember]
        public int Rank { get; set; }

        #endregion Properties
    }
}
