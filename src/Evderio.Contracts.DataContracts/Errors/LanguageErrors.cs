/*
 * Language error codes 201 and 202, above ErrorSource.LanguageManager at 200.
 */
namespace Evderio.Contracts.DataContracts.Errors
{
    public enum LanguageErrors
    {
        LanguageIdsCannotBeNegative = 201,
        LanguagesDoesNotExist = 202
    }
}
