/*
 * Error codes 901 to 906 for saving user-defined field values, above
 * ErrorSource.UserDefinedFieldValues at 900.
 */
namespace Evderio.Contracts.DataContracts.Errors
{
    public enum UserDefinedFieldValueErrors
    {
        NoUserDefinedFieldValues = 901,
        InvalidValidationType = 902,
        CannotSaveValueForHiddenUserDefinedField = 903,
        CannotSaveValueForDeletedUserDefinedField = 904,
        CannotSaveValueForSystemUserDefinedField = 905,
        NoEnumLocalizations = 906
    }
}
