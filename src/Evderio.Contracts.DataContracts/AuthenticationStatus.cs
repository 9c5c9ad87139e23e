/*
 * Login attempt outcomes; values are implicit from 0, so reordering renumbers them.
 */
namespace Evderio.Contracts.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum AuthenticationStatus
    {
        None,
        LoginFailed,
        LoginSuccessfull,
        AccountLocked,
        AccountNotRegistered,
        AccountNotRegisteredUseSelfRegistration
    }
}
