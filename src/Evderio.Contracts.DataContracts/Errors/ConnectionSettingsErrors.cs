/*
 * Connection settings error codes 2001 to 2004, above ErrorSource.ConnectionSettings at 2000.
 */
namespace Evderio.Contracts.DataContracts.Errors
{
    public enum ConnectionSettingsErrors
    {
        MissingLdapProperties = 2001,
        CannotSwitchConnectionType = 2002,
        DuplicateConnection = 2003,
        ConnectionDoesNotExist = 2004
    }
}
