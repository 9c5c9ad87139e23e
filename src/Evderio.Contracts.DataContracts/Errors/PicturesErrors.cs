/*
 * Picture error code 1001, above ErrorSource.PictureManager at 1000.
 */
namespace Evderio.Contracts.DataContracts.Errors
{
    public enum PicturesErrors
    {
        InvalidUserIds = 1001
    }
}
