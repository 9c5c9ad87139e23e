namespace Evderio.Contracts.DataContracts
{
    /// <summary>
    /// Each value equals the separator's character code, so a cast gives the character:
    /// (char)FieldSeparator.Comma is ','.
    /// </summary>
    public enum FieldSeparator
    {
        None = 0,
        /// <summary>
        /// Unicode character 9 (U+0009, HT, '\t')
        /// </summary>
        Tab = 9,
        /// <summary>
        /// Unicode character 44 (U+002C, ',')
        /// </summary>
        Comma = 44,
        /// <summary>
        /// Unicode character 59 (U+003B, ';')
        /// </summary>
        Semicolon = 59
    }
}
