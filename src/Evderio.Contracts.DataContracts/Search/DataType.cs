namespace Evderio.Contracts.DataContracts.Search
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Values of the Sql server DataTypeId enum in table Workroom.SearchResultType.
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// Values must match the DataTypeId values stored in Workroom.SearchResultType. None (0)
        /// means no type.
        /// </summary>
        [EnumMember]
        None                 = 0,
        [EnumMember]
        String               = 1,
        [EnumMember]
        Integer              = 2,
        [EnumMember]
        Decimal              = 3,
        [EnumMember]
        Boolean              = 4,
        [EnumMember]
        DateTime             = 5
    }
}
