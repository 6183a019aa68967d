/*
 * Describes one line of goods in a customs declaration; strings are left out when null, but every
 * numeric and bool field is always written.
 */
namespace UnifaunService
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// Line of a prepared shipment's customs declaration.
    /// </summary>
    public class CustomsDeclarationLine
    {
        /// <summary>
        /// Copies, ValuesPerItem, the weights, Value and OtherQuantity are value types, so the
        /// null-ignore setting never applies to them; unset, they are written as 0 or false.
        /// </summary>
        [JsonProperty("copies", NullValueHandling = NullValueHandling.Ignore)]
        public int Copies { get; set; }

        [JsonProperty("valuesPerItem", NullValueHandling = NullValueHandling.Ignore)]
        public bool ValuesPerItem { get; set; }

        [JsonProperty("statNo", NullValueHandling = NullValueHandling.Ignore)]
        public string StatNo { get; set; }

        [JsonProperty("contents", NullValueHandling = NullValueHandling.Ignore)]
        public string Contents { get; set; }

        [JsonProperty("sourceCountryCode", NullValueHandling = NullValueHandling.Ignore)]
        public string SourceCountryCode { get; set; }

        /// <summary>
        /// The weights are doubles, so a line with no weights set sends "netWeight":0 and
        /// "grossWeight":0 instead of leaving the keys out.
        /// </summary>
        [JsonProperty("netWeight", NullValueHandling = NullValueHandling.Ignore)]
        public double NetWeight { get; set; }

        [JsonProperty("grossWeight", NullValueHandling = NullValueHandling.Ignore)]
        public double GrossWeight { get; set; }

        [JsonProperty("value", NullValueHandling = NullValueHandling.Ignore)]
        public double Value { get; set; }

        [JsonProperty("procedure", NullValueHandling = NullValueHandling.Ignore)]
        public string Procedure { get; set; }

        [JsonProperty("otherUnit", NullValueHandling = NullValueHandling.Ignore)]
        public string OtherUnit { get; set; }

        /// <summary>
        /// Pairs with OtherUnit: when OtherUnit is null its key is dropped, but otherQuantity is
        /// still sent, as 0 if unset.
        /// </summary>
        [JsonProperty("otherQuantity", NullValueHandling = NullValueHandling.Ignore)]
        public double OtherQuantity { get; set; }
    }
}
