/*
 * Gives each error area a base code in whole hundreds. The area's error enum numbers its codes
 * just above that base, so LanguageErrors uses 201 and 202 over LanguageManager's 200. A new area
 * needs an unused hundred; in this list 1700 is free.
 */
namespace Evderio.Contracts.DataContracts.Errors
{
    public enum ErrorSource
    {
        LanguageManager = 200,
        Search = 300,
        UserManager = 400,
        UserDao = 500,
        Permissions = 600,
        CalculateUserAccessEngine = 700,
        ConvertUserEngine = 800,
        UserDefinedFieldValues = 900,
        PictureManager = 1000,
        Notifications = 1100,
        TagReplacementEngine = 1200,
        ApplicationsManager = 1300,
        LocationsManager = 1400,
        LocationsDao = 1500,
        CategoryManger = 1600,
        UserDefinedFields = 1800,
        HistoryErrors = 1900,
        ConnectionSettings = 2000,
        Settings = 2100,
        ImportRoles = 2200,
        ContentMetadata      = 2300,
        Resources            = 2400,
        Roles                = 2500
    }
}
