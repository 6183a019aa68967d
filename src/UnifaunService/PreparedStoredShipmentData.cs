/*
 * A caller sets only the properties it needs and then calls ToJson; nothing here checks the values
 * before they are sent.
 */
namespace UnifaunService
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// Request body for prepared-shipments/{id}/stored-shipments: the values that complete the prepared shipment.
    /// Also the "shipment" part of <see cref="PreparedShipmentData"/>. Unset values are left out of the JSON.
    /// </summary>
    public class PreparedStoredShipmentData
    {
        /// <summary>
        /// Sender is a nested object, so when it is null the whole "sender" key is dropped rather
        /// than written as null.
        /// </summary>
        [JsonProperty("sender", NullValueHandling = NullValueHandling.Ignore)]
        public Sender Sender { get; set; }

        [JsonProperty("senderReference", NullValueHandling = NullValueHandling.Ignore)]
        public string SenderReference { get; set; }

        [JsonProperty("receiverReference", NullValueHandling = NullValueHandling.Ignore)]
        public string ReceiverReference { get; set; }

        [JsonProperty("goodsDescription", NullValueHandling = NullValueHandling.Ignore)]
        public string GoodsDescription { get; set; }

        [JsonProperty("freeText1", NullValueHandling = NullValueHandling.Ignore)]
        public string FreeText1 { get; set; }

        [JsonProperty("freeText2", NullValueHandling = NullValueHandling.Ignore)]
        public string FreeText2 { get; set; }

        [JsonProperty("favorite", NullValueHandling = NullValueHandling.Ignore)]
        public string Favorite { get; set; }

        [JsonProperty("termsCode", NullValueHandling = NullValueHandling.Ignore)]
        public string TermsCode { get; set; }

        [JsonProperty("service", NullValueHandling = NullValueHandling.Ignore)]
        public Service Service { get; set; }

        /// <summary>
        /// Ignore only skips null, so an empty list is still written as "parcels": [] while a null
        /// list leaves the key out.
        /// </summary>
        [JsonProperty("parcels", NullValueHandling = NullValueHandling.Ignore)]
        public List<Parcel> Parcels { get; set; }

        [JsonProperty("customsDeclaration", NullValueHandling = NullValueHandling.Ignore)]
        public CustomsDeclaration CustomsDeclaration { get; set; }

        public string ToJson()
        {
            // Uses the default serializer settings, so an empty string such as FreeText1 = "" is
            // still sent as "freeText1": "" and is not treated as unset.
            return JsonConvert.SerializeObject(this);
        }
    }
}
