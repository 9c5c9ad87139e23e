/*
 * Notification error codes 1101 to 1104, above ErrorSource.Notifications at 1100.
 */
namespace Evderio.Contracts.DataContracts.Errors
{
    public enum NotificationsErrors
    {
        InvalidUrl = 1101,
        InvalidRecipient = 1102,
        NoLocalizationsForTemplate = 1103,
        TemplateDoesNotExist = 1104
    }
}
