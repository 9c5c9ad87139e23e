/*
 * Permission error codes 601 to 605, above ErrorSource.Permissions at 600.
 */
namespace Evderio.Contracts.DataContracts.Errors
{
    public enum PermissionsErrors
    {
        NoPermissionsFound = 601,
        InsufficientRights = 602,
        InvalidPermissions = 603,
        CannotCalculatePermissions = 604,
        NoAccountFound = 605
    }
}
