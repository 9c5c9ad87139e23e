/*
 * Permission right whose default, NotSet (0), is distinct from both Deny and Allow.
 */
namespace Evderio.Contracts.DataContracts.Enums
{
    public enum Right
    {
        NotSet = 0,
        Deny = 1,
        Allow = 2
    }
}
