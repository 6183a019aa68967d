/*
 * How a shipment's delivery date is set: no date (0), today's date (1) or entered manually (2).
 */
namespace OneClickShipLib.Settings
{
    #region Directives
    using System.ComponentModel;

    #endregion

        public enum ShipmentDeliveryDateModes
        {
            /// <summary>
            /// Disabled
            /// </summary>
            [Description("Inget datum")]
            None = 0,
            [Description("Dagens datum")]
            Today = 1,
            [Description("Ange manuellt")]
            Manual = 2
        }
}
