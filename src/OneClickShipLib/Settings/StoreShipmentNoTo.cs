/*
 * Two setting enums. StoreShipmentNoModes has only a Disabled value, and ShipmentTypes chooses
 * between stored shipments and direct print.
 */
namespace OneClickShipLib.Settings
{
    #region Directives
    using System.ComponentModel;

    #endregion

    public enum StoreShipmentNoModes
    {
        /// <summary>
        /// Rör ej
        /// </summary>
        [Description("Rör ej")]
        Disabled = 0
    }

    public enum ShipmentTypes
    {
        [Description("Lagrade sändningar")]
        StoredShipment,
        [Description("Direktutskrift")]
        Shipment,
        /// <summary>
        /// File has the same underlying value as Shipment, so the two compare equal and cannot be
        /// told apart at runtime.
        /// </summary>
        [Description("Direktutskrift")]
        File = Shipment
    }
}
