/*
 * Holds the two PDF media settings that PreparedShipmentData sends with a prepared shipment; each
 * one is left out of the JSON when null.
 */
namespace UnifaunService
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// PDF settings of a prepared shipment.
    /// </summary>
    public class PdfConfig
    {
        [JsonProperty("target1Media", NullValueHandling = NullValueHandling.Ignore)]
        public string Target1Media { get; set; }

        [JsonProperty("target2Media", NullValueHandling = NullValueHandling.Ignore)]
        public string Target2Media { get; set; }
    }
}
