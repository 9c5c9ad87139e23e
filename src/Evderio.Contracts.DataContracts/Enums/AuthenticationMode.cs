/*
 * Ways an account can authenticate, with explicit values 0 through 4.
 */
namespace Evderio.Contracts.DataContracts.Enums
{
    public enum AuthenticationMode
    {
        Email = 0,
        UniqueId = 1,
        ActiveDirectory = 2,
        ActiveDirectoryForms = 3,
        Claims = 4
    }
}
