/*
 * Role error codes 2501 to 2517, numbered upward without gaps from ErrorSource.Roles at 2500.
 * Several codes cover rules for dynamic roles and system roles. A new code takes 2518 so existing
 * numbers stay stable.
 */
namespace Evderio.Contracts.DataContracts.Errors
{
    public enum RolesErrors
    {
        CannotChangeDefaultPermissions = 2501,
        CannotRemoveAdmin = 2502,
        CannotRemoveUsersFromEveryone = 2503,
        CouldNotSaveDefaultRolePermissions = 2504,
        CannotModifySystemRoles = 2505,
        InvalidRoleIds = 2506,
        RoleDoesNotExist = 2507,
        CannotCreateLockedRoles = 2508,
        DynamicRolesCannotBeDefault = 2509,
        DynamicRoleCannotBeChildOfSystemRole = 2510,
        DynamicRolesCannotHaveSubRoles = 2511,
        DynamicRolesCannotHaveUsersAssigned = 2512,
        InvalidParentRole = 2513,
        DuplicateRole = 2514,
        DescriptionIsTooLong = 2515, 
        DynamicQueryIsTooLong = 2516,
        InvalidRoleMembers = 2517
    }
}
