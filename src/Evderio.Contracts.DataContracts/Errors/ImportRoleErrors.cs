/*
 * Role import error codes from 2201, above ErrorSource.ImportRoles at 2200.
 */
namespace Evderio.Contracts.DataContracts.Errors
{
    public enum ImportRoleErrors
    {
        NoDataToImport = 2201,
        InvalidRoleName = 2202
    }
}
