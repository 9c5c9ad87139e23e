namespace Evderio.Contracts.DataContracts
{
    /// <summary>
    /// Csv is the only member and also the default value 0.
    /// </summary>
    public enum FileFormat
    {
        #region Format which are Supported now
        /// <summary>
        /// Comma separated values
        /// </summary>
        Csv = 0
        #endregion
    }
}
