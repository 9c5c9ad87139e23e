/*
 * Notification kinds with explicit, non-contiguous numbers 21 and 24.
 */
namespace Evderio.Contracts.DataContracts.Enums
{
    public enum NotificationType
    {
        GeneralWelcomeMessage = 21,
        PasswordReset = 24
    }
}
