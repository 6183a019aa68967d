/*
 * Holds one addon for JSON serialization with Newtonsoft.Json; a null Id or Misc is left out of
 * the output rather than written as null.
 */
namespace UnifaunService
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// Addon of a prepared shipment's service.
    /// </summary>
    public class Addons
    {
        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        [JsonProperty("misc", NullValueHandling = NullValueHandling.Ignore)]
        public string Misc { get; set; }
    }
}
