/*
 * Category error codes 1601 to 1610, counting up from ErrorSource.CategoryManger at 1600; a new
 * code takes 1611 so existing numbers stay stable.
 */
namespace Evderio.Contracts.DataContracts.Errors
{
    public enum CategoryErrors
    {
        InvalidCateogryIds = 1601,
        InvalidParentId = 1602,
        CannotBeOwnParent = 1603,
        InvalidCategory = 1604,
        DoesNotContainLocalizations = 1605,
        LocalizationsContainsInvalidLanguages = 1606,
        DuplicateLocalizations = 1607,
        CategoryDoesNotExist = 1608,
        CategoryCannotBeNull = 1609,
        CouldNotSaveAllCategories = 1610
    }
}
