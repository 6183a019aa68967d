/*
 * Carries a prepared shipment's customs declaration as JSON, with its goods lines in Lines; null
 * strings and null lists are left out when serialized.
 */
namespace UnifaunService
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// Customs declaration of a prepared shipment.
    /// </summary>
    public class CustomsDeclaration
    {
        [JsonProperty("invoiceNo", NullValueHandling = NullValueHandling.Ignore)]
        public string InvoiceNo { get; set; }

        [JsonProperty("currencyCode", NullValueHandling = NullValueHandling.Ignore)]
        public string CurrencyCode { get; set; }

        [JsonProperty("declarantDate", NullValueHandling = NullValueHandling.Ignore)]
        public string DeclarantDate { get; set; }

        /// <summary>
        /// ParcelCount is an int and is never null, so the ignore setting has no effect on it: an
        /// unset count is written as 0.
        /// </summary>
        [JsonProperty("parcelCount", NullValueHandling = NullValueHandling.Ignore)]
        public int ParcelCount { get; set; }

        /// <summary>
        /// A null PrintSet drops the key entirely, while an empty list is written as [].
        /// </summary>
        [JsonProperty("printSet", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> PrintSet { get; set; }

        [JsonProperty("termCode", NullValueHandling = NullValueHandling.Ignore)]
        public string TermCode { get; set; }

        [JsonProperty("importExportType", NullValueHandling = NullValueHandling.Ignore)]
        public string ImportExportType { get; set; }

        [JsonProperty("lines", NullValueHandling = NullValueHandling.Ignore)]
        public List<CustomsDeclarationLine> Lines { get; set; }
    }
}
