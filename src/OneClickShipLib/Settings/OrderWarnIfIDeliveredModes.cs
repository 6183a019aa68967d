/*
 * Whether to warn about an already delivered order: 0 does not warn and 1 warns.
 */
namespace OneClickShipLib.Settings
{
    #region Directives
    using System.ComponentModel;

    #endregion

    public enum OrderWarnIfIDeliveredModes
    {
        /// <summary>
        /// Disabled
        /// </summary>
        [Description("Nej")]
        Disabled = 0,
        [Description("Varna om levererad")]
        Warn = 1,

    }
}
