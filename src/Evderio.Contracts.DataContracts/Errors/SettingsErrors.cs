namespace Evderio.Contracts.DataContracts.Errors
{
    /// <summary>
    /// Codes are the Settings base (2100) plus a running number.
    /// </summary>
    public enum SettingsErrors
    {
        /// <summary>
        /// The ID supplied to an API did not return a setting
        /// </summary>
        SettingDoesNotExist = 2101
    }
}
