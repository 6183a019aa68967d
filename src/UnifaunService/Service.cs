namespace UnifaunService
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// Service of a prepared shipment: its addons.
    /// </summary>
    public class Service
    {
        [JsonProperty("addons", NullValueHandling = NullValueHandling.Ignore)]
        public List<Addons> Addons { get; set; }
    }
}
