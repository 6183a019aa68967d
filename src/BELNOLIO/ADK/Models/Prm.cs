/*
 * Maps the company's own record onto typed string properties, each bound to a fixed field
 * position, 0 to 20, of the AdkTables.Prm table. Postal, visiting and delivery addresses are kept
 * apart, and the delivery block has its own reference and telephone. Nothing here does more than
 * read and write those fields through the base model.
 */
using BELNOLIO.Adk.Attributes;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace BELNOLIO.Adk.Models
{
    /// <summary>
    /// The company's own data (PRM, one record). Field 0 is the company name.
    /// </summary>
    [AdminDBTableName("PRM")]
    [Category("Företag")]
    [Description("Företag")]
    public class Prm : AdkModel
    {
        /// <summary>
        /// Binds to AdkTables.Prm. Prm2 maps the same PRM table under AdkTables.Prm2 for the VAT
        /// rates, with its own field positions.
        /// </summary>
        public Prm() : base(AdkTables.Prm)
        {
        }

        /// <summary>
        /// Positions follow declaration order, 0 to 20. Each AdminLength value is the length
        /// declared for that column, for example 50 for the name.
        /// </summary>
        [AdminDBName("NAMN"), AdminLength(50), Description("Företagsnamn")]
        [Display(Name = "Företagsnamn", ShortName = "Namn")]
        public string Name { get => AsString(0); set => SetAsString(0, value); }

        /// <summary>
        /// Organisation number kept as text with a declared length of 14, so any separators stay as
        /// entered.
        /// </summary>
        [AdminDBName("ORGNR"), AdminLength(14), Description("Organisationsnr")]
        [Display(Name = "Organisationsnr", ShortName = "Orgnr")]
        public string Organisation_number { get => AsString(1); set => SetAsString(1, value); }

        /// <summary>
        /// Mailing address (POSTADR) and visiting address (BESOEK) are separate columns, each with
        /// a declared length of 35.
        /// </summary>
        [AdminDBName("POSTADR"), AdminLength(35), Description("Postadress")]
        [Display(Name = "Postadress", ShortName = "Postadr")]
        public string Mailing_address { get => AsString(2); set => SetAsString(2, value); }

        [AdminDBName("BESOEK"), AdminLength(35), Description("Besöksadress")]
        [Display(Name = "Besöksadress", ShortName = "Besök")]
        public string Visiting_address { get => AsString(3); set => SetAsString(3, value); }

        [AdminDBName("POSTNR"), AdminLength(12), Description("Postnr")]
        [Display(Name = "Postnr", ShortName = "Postnr")]
        public string Zipcode { get => AsString(4); set => SetAsString(4, value); }

        [AdminDBName("ORT"), AdminLength(24), Description("Ort")]
        [Display(Name = "Ort", ShortName = "Ort")]
        public string City { get => AsString(5); set => SetAsString(5, value); }

        /// <summary>
        /// Only a country code of declared length 4 is kept here; unlike Order, this model has no
        /// country-name field.
        /// </summary>
        [AdminDBName("LANDKOD"), AdminLength(4), Description("Landskod")]
        [Display(Name = "Landskod", ShortName = "Land")]
        public string Code_of_country { get => AsString(6); set => SetAsString(6, value); }

        /// <summary>
        /// Telephone, Telephone2 and Fax take positions 7 to 9, each declared as 20 long; the email
        /// address follows at 10.
        /// </summary>
        [AdminDBName("TEL"), AdminLength(20), Description("Telefon 1")]
        [Display(Name = "Telefon 1", ShortName = "Tel1")]
        public string Telephone { get => AsString(7); set => SetAsString(7, value); }

        [AdminDBName("TEL2"), AdminLength(20), Description("Telefon 2")]
        [Display(Name = "Telefon 2", ShortName = "Tel2")]
        public string Telephone2 { get => AsString(8); set => SetAsString(8, value); }

        [AdminDBName("FAX"), AdminLength(20), Description("Fax")]
        [Display(Name = "Fax", ShortName = "Fax")]
        public string Fax { get => AsString(9); set => SetAsString(9, value); }

        [AdminDBName("EPOST"), AdminLength(70), Description("E-post")]
        [Display(Name = "E-post", ShortName = "Epost")]
        public string Email { get => AsString(10); set => SetAsString(10, value); }

        /// <summary>
        /// The company's own VAT registration number; Order.Customer_invoice_vat_number uses the
        /// same MOMSNR column name and length 20 for the customer.
        /// </summary>
        [AdminDBName("MOMSNR"), AdminLength(20), Description("Momsregistreringsnr")]
        [Display(Name = "Momsregistreringsnr", ShortName = "Momsnr")]
        public string Vat_number { get => AsString(11); set => SetAsString(11, value); }

        /// <summary>
        /// The delivery block begins here and runs to position 20. Unlike the mailing block it has
        /// two address lines but no visiting address.
        /// </summary>
        [AdminDBName("LEVNAMN"), AdminLength(50), Description("Leveransnamn")]
        [Display(Name = "Leveransnamn", ShortName = "Levnamn")]
        public string Delivery_name { get => AsString(12); set => SetAsString(12, value); }

        [AdminDBName("LEVADR"), AdminLength(35), Description("Leveransadress")]
        [Display(Name = "Leveransadress", ShortName = "Levadr")]
        public string Delivery_address { get => AsString(13); set => SetAsString(13, value); }

        [AdminDBName("LEVADR2"), AdminLength(35), Description("Leveransadress 2")]
        [Display(Name = "Leveransadress 2", ShortName = "Levadr2")]
        public string Delivery_address2 { get => AsString(14); set => SetAsString(14, value); }

        [AdminDBName("LEVPOSTNR"), AdminLength(12), Description("Leverans postnr")]
        [Display(Name = "Leverans postnr", ShortName = "Levpostnr")]
        public string Delivery_zipcode { get => AsString(15); set => SetAsString(15, value); }

        [AdminDBName("LEVORT"), AdminLength(24), Description("Leverans ort")]
        [Display(Name = "Leverans ort", ShortName = "Levort")]
        public string Delivery_city { get => AsString(16); set => SetAsString(16, value); }

        [AdminDBName("LEVLANDKOD"), AdminLength(4), Description("Leverans landskod")]
        [Display(Name = "Leverans landskod", ShortName = "Levland")]
        public string Delivery_code_of_country { get => AsString(17); set => SetAsString(17, value); }

        [AdminDBName("LEVEANLOC"), AdminLength(17), Description("Leverans GLN-nummer")]
        [Display(Name = "Leverans GLN-nummer", ShortName = "LevGLN")]
        public string Delivery_eanloc { get => AsString(18); set => SetAsString(18, value); }

        /// <summary>
        /// Delivery reference and delivery telephone (position 20) exist only in the delivery block
        /// and have no mailing counterpart.
        /// </summary>
        [AdminDBName("LEVREF"), AdminLength(50), Description("Leveransreferens")]
        [Display(Name = "Leveransreferens", ShortName = "Levref")]
        public string Delivery_reference { get => AsString(19); set => SetAsString(19, value); }

        [AdminDBName("LEVTEL"), AdminLength(20), Description("Leverans telefon")]
        [Display(Name = "Leverans telefon", ShortName = "Levtel")]
        public string Delivery_telephone { get => AsString(20); set => SetAsString(20, value); }
    }
}
