/*
 * Resource error codes 2401 to 2406, counting up from ErrorSource.Resources at 2400.
 */
namespace Evderio.Contracts.DataContracts.Errors
{
    public enum ResourcesErrors
    {
        EmptyPath               = 2401,
        DuplicateResource       = 2402,
        EmptyResourceHolder     = 2403,
        ResourceHolderDoesNotExist = 2404,
        ResourceHolderNull      = 2405,
        NoResourceEntity        = 2406
    }
}
