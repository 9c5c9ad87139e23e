/*
 * Ways a password can be set: none, random, derived from the user name, or given.
 */
namespace Evderio.Contracts.DataContracts.Accounts
{
    public enum PasswordOption
    {
        None = 0,
        GenerateRandom = 1,
        GenerateFromUserName = 2,
        UserSpecified = 3        
    }
}
