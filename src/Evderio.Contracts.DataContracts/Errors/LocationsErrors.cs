/*
 * Location error codes 1401 to 1405, above ErrorSource.LocationsManager at 1400.
 */
namespace Evderio.Contracts.DataContracts.Errors
{
    public enum LocationsErrors
    {
        LocationIsInUse = 1401,
        CannotCreateDisabledLocations = 1402,
        InvalidLocationIds = 1403,
        DuplicateName = 1404,
        LocationsDoNotExist = 1405
    }
}
