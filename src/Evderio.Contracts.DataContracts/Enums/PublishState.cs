/*
 * Publication states; Unknown is 0, the default for an unset field.
 */
namespace Evderio.Contracts.DataContracts.Enums
{
    public enum PublishState
    {
        Unknown = 0,
        NotPublished = 1,
        PublishPending = 2,
        PublishedUpToDate = 3,
        PublishedOutOfDate = 4
    }
}
