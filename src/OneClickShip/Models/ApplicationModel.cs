using OneClickShipLib.Models;
using OneClickShipLib.Settings;

namespace OneClickShip.Models
{
    /// <summary>
    /// The shipment the window works on: the dispatcher template of the open order and the ids of
    /// the last shipment sent, which cancelling a failed shipment deletes.
    /// </summary>
    public static class ApplicationModel
    {
        /// <summary>
        /// Code of the dispatcher template of the open shipment; blank for the default template.
        /// </summary>
        public static string currentTemplate;

        public static string ShipmentId { get; set; } = string.Empty;
        public static string ShipmentNo { get; set; } = string.Empty;
        public static long OrderNo { get; set; }

        /// <summary>
        /// A new parcel row with the package defaults of the current template, or of the default
        /// template when the code names no template.
        /// </summary>
        public static GuiKolliRow CreateNew()
        {
            Dispatcher template = null;
            if (!string.IsNullOrWhiteSpace(currentTemplate))
            {
                template = SettingsModel.Instance.GetDispatcher(currentTemplate);
            }
            return new GuiKolliRow(template ?? SettingsModel.Instance.DefaultDispatcher);
        }
    }
}
