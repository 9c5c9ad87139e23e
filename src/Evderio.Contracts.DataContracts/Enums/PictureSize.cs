/*
 * Each value equals the number in its name, so Size48 casts to 48; Original is 0.
 */
namespace Evderio.Contracts.DataContracts.Enums
{
    public enum PictureSize
    {
        Original = 0,
        Size16 = 16,
        Size24 = 24,
        Size32 = 32, 
        Size48 = 48,
        Size64 = 64,
        Size128 = 128
    }
}
