/*
 * Whether to warn about an already invoiced order: 0 does not warn and 1 warns. Each value has
 * Swedish display text.
 */
namespace OneClickShipLib.Settings
{
    #region Directives
    using System.ComponentModel;

    #endregion

        public enum OrderWarnIfInvoicedModes
        {
            /// <summary>
            /// Disabled
            /// </summary>
            [Description("Nej")]
            Disabled = 0,
            [Description("Varna om fakturerad")]
            Warn = 1,

        }
    }
