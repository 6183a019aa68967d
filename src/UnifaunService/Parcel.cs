/*
 * Describes one parcel of a prepared shipment for JSON; Contents and PackageCode are dropped when
 * null.
 */
namespace UnifaunService
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// Parcel of a prepared shipment.
    /// </summary>
    public class Parcel
    {
        /// <summary>
        /// Weight is a double, so it is always written, as 0 if it was never set.
        /// </summary>
        [JsonProperty("weight", NullValueHandling = NullValueHandling.Ignore)]
        public double Weight { get; set; }

        [JsonProperty("contents", NullValueHandling = NullValueHandling.Ignore)]
        public string Contents { get; set; }

        [JsonProperty("packageCode", NullValueHandling = NullValueHandling.Ignore)]
        public string PackageCode { get; set; }
    }
}
