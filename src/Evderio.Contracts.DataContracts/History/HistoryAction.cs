namespace Evderio.Contracts.DataContracts.History
{
    /// <summary>
    /// Note: The numbers corrsepond to the values in Workroom.HistoryAction
    /// </summary>
    public enum HistoryAction
    {
        /// <summary>
        /// These values are stored and must match the Workroom.HistoryAction numbers, so only add
        /// new members at the end.
        /// </summary>
        None = 0,
        Add = 1,
        Edit = 2,
        Delete = 3,
        MoveIn = 4,
        MoveOut = 5,
        Rollback = 6,
        Lock = 7,
        Unlock = 8,
        Import = 9,
        Translate = 10,
        Excluded = 11,
        Review = 12,
        DeleteReview = 13,
        Complete = 14,
        CompletedByDefault = 15,
        Canceled = 16
    }
}
