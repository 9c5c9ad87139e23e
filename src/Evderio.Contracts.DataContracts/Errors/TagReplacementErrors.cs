/*
 * Tag replacement error code 1201, above ErrorSource.TagReplacementEngine at 1200.
 */
namespace Evderio.Contracts.DataContracts.Errors
{
    public enum TagReplacementErrors
    {
        EmptyTagValues = 1201
    }
}
