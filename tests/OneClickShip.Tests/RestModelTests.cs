/*
 * Parses a fetch response holding one shipment through ShipmentGetResponse200.FromJson. It then
 * checks the done flag, the shipment's id and number, the parcel numbers in their order and the
 * single PDF link.
 */
using UnifaunService.ShipmentGetResponse200;
using Xunit;

namespace OneClickShip.Tests
{
    public class RestModelTests
    {
        [Fact]
        public void ShipmentGetResponseReadsIdParcelsAndPdfs()
        {
            // In a verbatim string each doubled quote is one quote in the JSON. Fields the
            // assertions skip, such as the timestamps and the null deliveryCode, must still parse
            // for FromJson to succeed.
            const string json = @"{""fetchId"":""f-1"",""minDelay"":0,""done"":true,""shipments"":[{
  ""href"":""http://127.0.0.1/shipments/S1"",""id"":""S1"",""status"":""CREATED"",""shipmentNo"":""SHIP0001"",
  ""orderNo"":""1001"",""reference"":""1001"",""serviceId"":""P15"",""parcelCount"":2,
  ""sndName"":""Avs"",""sndZipcode"":""11122"",""sndCity"":""Stockholm"",""sndCountry"":""SE"",
  ""rcvName"":""Kund AB"",""rcvZipcode"":""41101"",""rcvCity"":""Göteborg"",""rcvCountry"":""SE"",
  ""created"":""2026-12-13T10:00:00"",""changed"":""2026-12-13T10:00:00"",""shipDate"":""2026-12-13T10:00:00"",
  ""returnShipment"":false,""normalShipment"":true,""consolidated"":false,""deliveryCode"":null,
  ""parcels"":[{""parcelNo"":""P0001"",""reference"":""1001""},{""parcelNo"":""P0002"",""reference"":""1001""}],
  ""pdfs"":[{""id"":""L1"",""href"":""http://127.0.0.1/shipments/S1/pdfs/L1"",""description"":""Label""}],
  ""previousPdfs"":[]}]}";
            var response = ShipmentGetResponse200.FromJson(json);
            Assert.True(response.Done);
            var shipment = Assert.Single(response.Shipments);
            Assert.Equal("S1", shipment.Id);
            Assert.Equal("SHIP0001", shipment.ShipmentNo);
            // Enumerable.Select is called by its full name because the file has no using for
            // System.Linq.
            Assert.Equal(new[] { "P0001", "P0002" }, System.Linq.Enumerable.Select(shipment.Parcels, p => p.ParcelNo));
            Assert.Equal("http://127.0.0.1/shipments/S1/pdfs/L1", Assert.Single(shipment.Pdfs).Href);
        }
    }
}
