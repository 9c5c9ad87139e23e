namespace Evderio.Contracts.DataContracts.Interfaces
{
    using System;

    /// <summary>
    /// Similar to IModificationInfo but ModifiedByUserId is an optional field.
    /// Thus ModifiedByUserId can optionally be null.
    /// </summary>
    public interface IOptionalModificationInfo
    {
        DateTime LastModificationDate { get; set; }

        /// <summary>
        /// Null means no modifying user is recorded, while LastModificationDate stays non-nullable.
        /// </summary>
        Nullable<int> ModifiedByUserId { get; set; }
    }
}
