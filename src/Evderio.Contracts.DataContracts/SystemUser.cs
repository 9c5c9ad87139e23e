/*
 * Fixed ids of the built-in user accounts, 1000 and 1001.
 */
namespace Evderio.Contracts.DataContracts
{
    public enum SystemUser
    {
        Administrator = 1000,
        External = 1001
    }
}
