/*
 * Maps the AVVIKLEVADR record buffer to typed properties for a customer's extra delivery
 * addresses. Each accessor hands a fixed field index, from 0 to 15, to the AdkModel getters and
 * setters on the handle created for AdkTables.DeliveryAddress. A record is identified by the
 * customer number and a numeric id together, but AdkNavFind sets and compares only field 0, the
 * customer number.
 */
using BELNOLIO.Adk.Attributes;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace BELNOLIO.Adk.Models
{
    /// <summary>
    /// An extra delivery address of a customer (AVVIKLEVADR), keyed by customer number and id; an
    /// order names it by LEVADRID.
    /// </summary>
    [AdminDBTableName("AVVIKLEVADR")]
    [Category("Leveransadress")]
    [Description("Leveransadress")]
    public class DeliveryAddress : AdkModel
    {
        /// <summary>
        /// Uses the owning AdkModel constructor rather than the one AdkRowModel uses, so Dispose
        /// deletes this handle.
        /// </summary>
        public DeliveryAddress() : base(AdkTables.DeliveryAddress)
        {
        }

        /// <summary>
        /// Because this is field 0, AdkNavFind with exactMatch confirms only the customer number.
        /// For a customer with addresses of id 1 and id 2, a found record with either id passes the
        /// check.
        /// </summary>
        [AdminDBName("KUNDNR"), AdminLength(16), Description("Kundnr")]
        [Display(Name = "Kundnr", ShortName = "Kundnr")]
        public string Customer_number { get => AsString(0); set => SetAsString(0, value); }

        /// <summary>
        /// The id is a double read through AsDouble, so an id of 2 comes back as 2.0. AsInteger
        /// would convert it through Convert.ToInt32.
        /// </summary>
        [AdminDBName("LEVADRID"), Description("Leveransadress-id")]
        [Display(Name = "Leveransadress-id", ShortName = "Id")]
        public double Id { get => AsDouble(1); set => SetAsDouble(1, value); }

        [AdminDBName("LEVNAMN"), AdminLength(50), Description("Leveransnamn")]
        [Display(Name = "Leveransnamn", ShortName = "Levnamn")]
        public string Delivery_name { get => AsString(2); set => SetAsString(2, value); }

        [AdminDBName("LEVADR"), AdminLength(35), Description("Leveransadress")]
        [Display(Name = "Leveransadress", ShortName = "Levadr")]
        public string Delivery_address { get => AsString(3); set => SetAsString(3, value); }

        [AdminDBName("LEVADR2"), AdminLength(35), Description("Leveransadress 2")]
        [Display(Name = "Leveransadress 2", ShortName = "Levadr2")]
        public string Delivery_address2 { get => AsString(4); set => SetAsString(4, value); }

        /// <summary>
        /// The visiting address is its own field 5, kept apart from the two delivery lines in
        /// fields 3 and 4.
        /// </summary>
        [AdminDBName("LEVBESOEK"), AdminLength(35), Description("Besöksadress")]
        [Display(Name = "Besöksadress", ShortName = "Besök")]
        public string Visiting_address { get => AsString(5); set => SetAsString(5, value); }

        [AdminDBName("LEVPOSTNR"), AdminLength(12), Description("Postnr")]
        [Display(Name = "Postnr", ShortName = "Postnr")]
        public string Zipcode { get => AsString(6); set => SetAsString(6, value); }

        [AdminDBName("LEVORT"), AdminLength(24), Description("Ort")]
        [Display(Name = "Ort", ShortName = "Ort")]
        public string City { get => AsString(7); set => SetAsString(7, value); }

        /// <summary>
        /// The country code and the country name are fields 8 and 9, stored separately.
        /// </summary>
        [AdminDBName("LEVLANDKOD"), AdminLength(4), Description("Landskod")]
        [Display(Name = "Landskod", ShortName = "Land")]
        public string Code_of_country { get => AsString(8); set => SetAsString(8, value); }

        [AdminDBName("LEVLAND"), AdminLength(24), Description("Land")]
        [Display(Name = "Land", ShortName = "Land")]
        public string Country { get => AsString(9); set => SetAsString(9, value); }

        [AdminDBName("LEVEANLOC"), AdminLength(17), Description("GLN-nummer")]
        [Display(Name = "GLN-nummer", ShortName = "GLN")]
        public string Eanloc { get => AsString(10); set => SetAsString(10, value); }

        [AdminDBName("LEVTEL"), AdminLength(20), Description("Telefon 1")]
        [Display(Name = "Telefon 1", ShortName = "Tel1")]
        public string Telephone1 { get => AsString(11); set => SetAsString(11, value); }

        [AdminDBName("LEVTEL2"), AdminLength(20), Description("Telefon 2")]
        [Display(Name = "Telefon 2", ShortName = "Tel2")]
        public string Telephone2 { get => AsString(12); set => SetAsString(12, value); }

        [AdminDBName("LEVTEL3"), AdminLength(20), Description("Telefon 3")]
        [Display(Name = "Telefon 3", ShortName = "Tel3")]
        public string Telephone3 { get => AsString(13); set => SetAsString(13, value); }

        [AdminDBName("LEVFAX"), AdminLength(20), Description("Fax")]
        [Display(Name = "Fax", ShortName = "Fax")]
        public string Fax { get => AsString(14); set => SetAsString(14, value); }

        /// <summary>
        /// This is read-only and sits at index 15 of the delivery address field list, so a mapping
        /// can read it but not set it.
        /// </summary>
        [AdminDBName("TIMESTAMP"), Description("Senast ändrad")]
        [Display(Name = "Senast ändrad", ShortName = "Ändrad")]
        public DateTime Timestamp { get => AsTimeStamp(15); }
    }
}
