/*
 * Prepared stored-shipment request type whose constructor adds nothing, so it behaves exactly like
 * its base request.
 */
using OneClickShipLib.Unifaun;
using UnifaunService.PreparedStoredShipmentRequest;
using System.Net.Http;
using System.Xml.Serialization;

namespace OneClickShipLib
{
    public class UnifaunPreparedStoredShipmentModel : PreparedStoredShipmentRequest
    {
        public UnifaunPreparedStoredShipmentModel()
        {

        }
    }
}
