/*
 * Application error codes 1301 and 1302, above ErrorSource.ApplicationsManager at 1300.
 */
namespace Evderio.Contracts.DataContracts.Errors
{
    public enum ApplicationsErrors
    {
        InvalidIds = 1301,
        CouldNotFindApplication = 1302
    }
}
