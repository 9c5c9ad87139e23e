/*
 * History error codes 1901 to 1904, above ErrorSource.HistoryErrors at 1900.
 */
namespace Evderio.Contracts.DataContracts.Errors
{
    public enum HistoryErrors
    {
        CannotDeleteHistory = 1901,
        InvalidHistoryCreator = 1902,
        InvalidObject = 1903,
        InvalidObjectType = 1904
    }
}
