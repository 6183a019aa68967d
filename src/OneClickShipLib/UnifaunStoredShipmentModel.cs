/*
 * Stored-shipment request type with an empty constructor; the controller fills its fields and
 * posts it as JSON.
 */
using OneClickShipLib.Unifaun;
using UnifaunService.StoredShipmentRequest;
using System.Net.Http;
using System.Xml.Serialization;

namespace OneClickShipLib
{
    public class UnifaunStoredShipmentModel : StoredShipmentRequest
    {
        public UnifaunStoredShipmentModel()
        {

        }
    }
}
