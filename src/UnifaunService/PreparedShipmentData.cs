namespace UnifaunService
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// Request body for prepared-shipments/{id}/shipments: the PDF settings and the values that complete the prepared shipment.
    /// </summary>
    public class PreparedShipmentData
    {
        [JsonProperty("shipment", NullValueHandling = NullValueHandling.Ignore)]
        public PreparedStoredShipmentData Shipment { get; set; } = new PreparedStoredShipmentData();

        [JsonProperty("pdfConfig", NullValueHandling = NullValueHandling.Ignore)]
        public PdfConfig PdfConfig { get; set; }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
