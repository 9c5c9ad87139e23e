/*
 * User error codes 401 to 418, counting up without gaps from ErrorSource.UserManager at 400 rather
 * than from UserDao at 500. Codes 415 to 417 concern user-defined field values sent with a user.
 */
namespace Evderio.Contracts.DataContracts.Errors
{
    public enum UserErrors
    {
        InvalidUser = 401,
        InvalidUserIds = 402,
        UserDoesNotExist = 403,
        CannotPerformActionOnAdminUser = 404,
        NoUsersSpecified = 405,
        InvalidPassword = 406,
        CannotSetDefaultPermission = 407,
        CannotSetUserFieldsForMultipleUsers = 408,
        InvalidUserDefinedFieldValues = 409,
        UserAlreadyExists = 410,
        InvalidUserTheme = 411,
        InvalidUserTimezone = 412,
        InvalidUserLocation = 413,
        InvalidUserLanguage = 414,
        UserDefinedFieldValuesCannotBeNull = 415,
        UserDefinedFieldValuesInvalidUser = 416,
        UserDefinedFieldValueDoesNotExist = 417,
        UserPictureDoesNotExist = 418
    }
}
