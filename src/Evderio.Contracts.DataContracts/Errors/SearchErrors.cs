/*
 * Search error codes 301 to 305, above ErrorSource.Search at 300.
 */
namespace Evderio.Contracts.DataContracts.Errors
{
    public enum SearchErrors
    {
        InvalidFilter = 301,
        UnsupportedOperator = 302,
        UnsupportedOrderByField = 303,
        CannotRegisterFilter = 304,
        CannotRegisterOrderByField = 305
    }
}
