/*
 * Tells apart the two account kinds, role and user, in serialized contracts.
 */
using System.Runtime.Serialization;

namespace Evderio.Contracts.DataContracts.Accounts
{
    public enum AccountType
    {
        [EnumMember]
        Role = 0,
        [EnumMember]
        User = 1,
    }
}
