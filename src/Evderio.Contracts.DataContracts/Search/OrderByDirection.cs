/*
 * Sort direction for search results; Ascending is 0, the default.
 */
namespace Evderio.Contracts.DataContracts.Search
{
    using System.Runtime.Serialization;

    public enum OrderByDirection
    {
        [EnumMember]
        Ascending = 0,
        [EnumMember]
        Descending = 1
    }
}
