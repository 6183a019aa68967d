/*
 * Holds the alternative delivery address of an order's customer. OrderData.CreateModel adds this
 * type's fields to its order query, which left joins AVVIKLEVADR on both customer number and
 * LEVADRID, and maps the first result row onto the instance kept in
 * OrderData.ExtraDeliveryAddress. Each property pairs a DeliveryAddress target with a LEVADR
 * column, except ID.
 */
using BELNOLIO.Adk.Attributes;
using OneClickShipLib.Attributes;
using BELNOLIO.Adk.Models;

namespace OneClickShipLib.Models
{
    public class ExtraDeliveryAddress
    {
		/// <summary>
		/// ID names only the DeliveryAddress Id target and has no MappableField column, unlike
		/// every other property in this class.
		/// </summary>
		[ConnectedField(typeof(DeliveryAddress), "Id")]
		public string ID { get; set; }

		/// <summary>
		/// Customer_number matches one of the two keys the AVVIKLEVADR join in
		/// OrderData.CreateModel uses; the other key, LEVADRID, is held by no property here.
		/// </summary>
		[ConnectedField(typeof(DeliveryAddress), "Customer_number")]
		[MappableField("LEVADR.CNR", typeof(DeliveryAddress))]
		public string Customer_number { get; set; }

		[ConnectedField(typeof(DeliveryAddress), "Delivery_address")]
		[MappableField("LEVADR.AD1", typeof(DeliveryAddress))]
		public string Delivery_address { get; set; }

		[ConnectedField(typeof(DeliveryAddress), "Delivery_address2")]
		[MappableField("LEVADR.AD2", typeof(DeliveryAddress))]
		public string Delivery_address2 { get; set; }

		[ConnectedField(typeof(DeliveryAddress), "Delivery_name")]
		[MappableField("LEVADR.NM", typeof(DeliveryAddress))]
		public string Delivery_name { get; set; }

		/// <summary>
		/// Eanloc is spelled differently from EANLoc on Customer; the two belong to separate target
		/// types and are not linked.
		/// </summary>
		[ConnectedField(typeof(DeliveryAddress), "Eanloc")]
		[MappableField("LEVADR.EAN", typeof(DeliveryAddress))]
		public string Eanloc { get; set; }

		[ConnectedField(typeof(DeliveryAddress), "Zipcode")]
		[MappableField("LEVADR.ZIP", typeof(DeliveryAddress))]
		public string Zipcode { get; set; }

		[ConnectedField(typeof(DeliveryAddress), "Visiting_address")]
		[MappableField("LEVADR.VIA", typeof(DeliveryAddress))]
		public string Visiting_address { get; set; }

		[ConnectedField(typeof(DeliveryAddress), "City")]
		[MappableField("LEVADR.CTY", typeof(DeliveryAddress))]
		public string City { get; set; }

		[ConnectedField(typeof(DeliveryAddress), "Country")]
		[MappableField("LEVADR.CTR", typeof(DeliveryAddress))]
		public string Country { get; set; }

		[ConnectedField(typeof(DeliveryAddress), "Code_of_country")]
		[MappableField("LEVADR.COC", typeof(DeliveryAddress))]
		public string Code_of_country { get; set; }

		[ConnectedField(typeof(DeliveryAddress), "Telephone1")]
		[MappableField("LEVADR.TEL1", typeof(DeliveryAddress))]
		public string Telephone1 { get; set; }

		[ConnectedField(typeof(DeliveryAddress), "Telephone2")]
		[MappableField("LEVADR.TEL2", typeof(DeliveryAddress))]
		public string Telephone2 { get; set; }

		[ConnectedField(typeof(DeliveryAddress), "Telephone3")]
		[MappableField("LEVADR.TEL3", typeof(DeliveryAddress))]
		public string Telephone3 { get; set; }

		[ConnectedField(typeof(DeliveryAddress), "Fax")]
		[MappableField("LEVADR.DELNM", typeof(DeliveryAddress))]
		public string Fax { get; set; }

	}
}
