/*
 * Stock reservation date setting: 0 leaves the date unchanged and 1 uses today's date. Each value
 * carries Swedish display text.
 */
namespace OneClickShipLib.Settings
{
    #region Directives
    using System.ComponentModel;

    #endregion 

    public enum AdminStockReservationDateModes
    {
        /// <summary>
        /// Disabled
        /// </summary>
        [Description("Rör ej")]
        Disabled = 0,
        [Description("Dagens datum")]
        Today = 1,
    }
}
