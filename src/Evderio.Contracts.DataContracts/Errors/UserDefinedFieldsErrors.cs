/*
 * Error codes 1801 to 1813 for creating and changing user-defined field definitions, counting up
 * from ErrorSource.UserDefinedFields at 1800; value-level errors use the separate 900 block
 * instead.
 */
namespace Evderio.Contracts.DataContracts.Errors
{
    public enum UserDefinedFieldsErrors
    {
        InvalidUserFieldIds = 1801,
        CannotModifySystemUserField = 1802,
        UserFieldDoesNotExist = 1803,
        CannotSaveHiddenFields = 1804,
        CannotSaveDeletedFields = 1805,
        InvalidMaxAndMinLength = 1806,
        MinAndMaxLengthIsNotSupported = 1807,
        UserFieldDoesNotContainLocalizations = 1808,
        DuplicateLocalizations = 1809,
        InvalidEnumerationValues = 1810,
        MissingEnumerationValues = 1811,
        CouldNotSaveUserFields = 1812,
        InvalidLangugeForLocalization = 1813
    }
}
