namespace Evderio.Contracts.DataContracts.Interfaces
{
    using System;

    /// <summary>
    /// Similar to ICreationInfo but CreatedByUserId is an optional field.
    /// Thus CreatedByUserId can optionally be null.
    /// </summary>
    public interface IOptionalCreationInfo
    {
        DateTime CreationDate { get; set; }

        /// <summary>
        /// Null means no creating user is recorded, while CreationDate is still always set.
        /// </summary>
        Nullable<int> CreatedByUserId { get; set; }
    }
}
