namespace Evderio.Contracts.DataContracts.Enums
{
    /// <summary>
    /// Represents a users progress in a content item
    /// </summary>
    public enum UserContentProgressState
    {
        /// <summary>
        /// Attempted is 0, so a default value reads as attempted rather than as no progress.
        /// </summary>
        Attempted = 0,
        Failed = 1,
        Passed = 2,
        /// <summary>
        /// For synopsis tutorials
        /// </summary>
        Completed = 3
    }
}
