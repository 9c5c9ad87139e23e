/*
 * Content metadata error codes from 2301, above ErrorSource.ContentMetadata at 2300.
 */
namespace Evderio.Contracts.DataContracts.Errors
{
    public enum ContentMetadataErrors
    {
        CannotBeYourOwnParent = 2301,
        ParentIsNotAContainer = 2302,
        ContentItemDoesNotExist = 2303
    }
}
