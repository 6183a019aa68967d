namespace UnifaunService
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// Sender of a prepared shipment, given by its quick id.
    /// </summary>
    public class Sender
    {
        [JsonProperty("quickId", NullValueHandling = NullValueHandling.Ignore)]
        public string QuickId { get; set; }
    }
}
