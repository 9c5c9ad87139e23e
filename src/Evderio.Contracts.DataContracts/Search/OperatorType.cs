namespace Evderio.Contracts.DataContracts.Search
{
    using System.Runtime.Serialization;

    /// <summary>
    /// This enum provides relational operators. Use this
    /// to tell the filter definition which relation the filter
    /// applies on. The filter is then evaluated in accordance 
    /// with this relational operator. For example:
    /// 
    /// you create a filter containing filter property DateCreated
    /// equals January 06, 2003 and the Integer value 6 (this may
    /// be a month value). You also specify Equals as relational 
    /// operator. Now when the filter evaluate all dataobjects, the 
    /// filter is going to evaluate each dataobject, to see if their 
    /// DateCreated Propery (property specified by the filter) is equals
    /// January 06, 2003 and its Integer value is equal to 6
    /// </summary>
    public enum OperatorType
    {
        /// <summary>
        /// Won't create a relation between two filters, in other
        /// words, one filter
        /// </summary>
        [EnumMember]
        None                    = 0,
        /// <summary>
        /// Filters are evaluated in a logical AND manner. This is 
        /// useful for filters that should be evaluated in accordance
        /// so that one filter has to be matched before the next can
        /// apply. For example:
        /// I want all dataobjects whose datecreated is equal to January 06, 2003 
        /// and whose value is equals to 6. So I create two filters and a restriction. Filter lest takes the 
        /// datecreated property, filter right takes the integer value property.
        /// I add the two filters to a restriction together and define
        /// an AND between the two filters meaning, filter left AND filter right
        /// The restriction is now passed to the search engine, and all 
        /// results returned has to satisfy that the datecreated property
        /// is equal to January 06, 2003 AND the integervalue must be
        /// equal to 6
        /// </summary>
        [EnumMember]
        And                     = 1,
        /// <summary>
        /// Filters are evaluated in a logical OR manner. This is 
        /// useful for filters that should be evaluated in accordance
        /// so that at least one filter has to be matched before the next can
        /// apply. For example:
        /// I want all dataobjects whose datecreated is equal to January 06, 2003 
        /// or whose value is equals to 6. So I create two filters and a restriction. Filter lest takes the 
        /// datecreated property, filter right takes the integer value property.
        /// I add the two filters to a restriction together and define
        /// an OR between the two filters meaning, filter left OR filter right
        /// The restriction is now passed to the search engine, and all 
        /// results returned has to satisfy that the datecreated property
        /// is equal to January 06, 2003 OR the integervalue must be
        /// equal to 6
        /// </summary>
        [EnumMember]
        Or                      = 2
    }
}
