/*
 * Exposes one supplier record as typed properties, each bound to a fixed field index that it
 * passes to the base accessors (AsString, AsDouble, AsBoolean, AsDateTime, AsTimeStamp) and their
 * matching setters. Attributes on most properties give the column name, a declared length and the
 * labels shown to users, while several bank, payment and flag fields carry none. GetAddress copies
 * a subset of these fields into a new Address object. N1 to N4 are plain in-memory properties
 * outside the indexed record.
 */
using BELNOLIO.Adk.Attributes;
using BeltaVex.Adk.Models;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace BELNOLIO.Adk.Models
{
    /// <summary>
    /// LEV is the table name given to the class attribute, and each property below names its own
    /// column the same way through AdminDBName.
    /// </summary>
    [AdminDBTableName("LEV")]
    public class Supplier : AdkModel
    {
        #region Constructors

        /// <summary>
        /// This is the only constructor and takes no arguments. It hands AdkTables.Supplier to
        /// AdkModel, and every property then reads and writes through the index it passes to the
        /// base accessors.
        /// </summary>
        public Supplier() : base(AdkTables.Supplier) { }

        #endregion

        #region Properties

        /// <summary>
        /// Field indexes run from 0 to 57 in declaration order with no gaps and no repeats, so a
        /// property's index is its position in this list: Number is 0, Name is 1 and InActive is
        /// 57. AdminLength(16) declares 16 as this column's length.
        /// </summary>
        [AdminDBName("LEVNR"), AdminLength(16), Description("Leverantörnr")]
        [Display(Name = "Leverantörnr", ShortName = "Leverantörnr")]
        public string Number { get => AsString(0); set => SetAsString(0, value); }
        [AdminDBName("NAMN"), AdminLength(50), Description("Leverantörens namn")]
        [Display(Name = "Namn", ShortName = "Namn")]
        public string Name { get => AsString(1); set => SetAsString(1, value); }
        [AdminDBName("KORTNAMN"), AdminLength(16), Description("Kortnamn")]
        [Display(Name = "Kortnamn", ShortName = "Kort")]
        public string Short_name { get => AsString(2); set => SetAsString(2, value); }
        [AdminDBName("POSTADR"), AdminLength(35), Description("Adress")]
        [Display(Name = "Postadress", ShortName = "Postadr")]
        public string Mailing_address { get => AsString(3); set => SetAsString(3, value); }
        [AdminDBName("POSTADR2"), AdminLength(35), Description("Adress 2")]
        [Display(Name = "Postadress2", ShortName = "Postadr2")]
        public string Mailing_address2 { get => AsString(4); set => SetAsString(4, value); }
        [AdminDBName("BESOEK"), AdminLength(35), Description("Besöksadress")]
        [Display(Name = "Besöksadress", ShortName = "Besök")]
        public string Visiting_address { get => AsString(5); set => SetAsString(5, value); }
        [AdminDBName("POSTNR"), AdminLength(12), Description("Postnr")]
        [Display(Name = "Postnr", ShortName = "Postnr")]
        public string Zipcode { get => AsString(6); set => SetAsString(6, value); }
        [AdminDBName("ORT"), AdminLength(24), Description("Ort")]
        [Display(Name = "Ort", ShortName = "Ort")]
        public string City { get => AsString(7); set => SetAsString(7, value); }
        [AdminDBName("LAND"), AdminLength(24), Description("Land")]
        [Display(Name = "Land", ShortName = "Land")]
        public string Country { get => AsString(8); set => SetAsString(8, value); }
        [AdminDBName("TEL"), AdminLength(20), Description("Telefon1")]
        [Display(Name = "Telefon1", ShortName = "Tel1")]
        public string Telephone { get => AsString(9); set => SetAsString(9, value); }
        [AdminDBName("TEL2"), AdminLength(20), Description("Telefon2")]
        [Display(Name = "Telefon2", ShortName = "Tel2")]
        public string Telephone2 { get => AsString(10); set => SetAsString(10, value); }
        [AdminDBName("FAX"), AdminLength(20), Description("Fax")]
        [Display(Name = "Fax", ShortName = "Fax")]
        public string Fax { get => AsString(11); set => SetAsString(11, value); }
        [AdminDBName("REF"), AdminLength(50), Description("Referens")]
        [Display(Name = "Referens", ShortName = "Ref")]
        public string Reference { get => AsString(12); set => SetAsString(12, value); }
        [AdminDBName("VAARREF"), AdminLength(25), Description("Vår Referens")]
        [Display(Name = "Vår Referens", ShortName = "Vref")]
        public string Our_reference { get => AsString(13); set => SetAsString(13, value); }
        [AdminDBName("ORGNR"), AdminLength(14), Description("Organisationsnr")]
        [Display(Name = "Organisationsnr", ShortName = "Orgnr")]
        public string Organisation_number { get => AsString(14); set => SetAsString(14, value); }
        /// <summary>
        /// The currency, language and country codes all declare a length of 4. Only the language
        /// and country codes also carry AdminVersion(500), which no other property here has.
        /// </summary>
        [AdminDBName("VALUTAKOD"), AdminLength(4), Description("Valuta")]
        [Display(Name = "Valuta", ShortName = "Valuta")]
        public string Code_of_currency { get => AsString(15); set => SetAsString(15, value); }
        [AdminDBName("SPRAAKKOD"), AdminLength(4), AdminVersion(500), Description("Språkkod")]
        [Display(Name = "Språk", ShortName = "Språk")]
        public string Code_of_language { get => AsString(16); set => SetAsString(16, value); }
        [AdminDBName("BGIRO"), AdminLength(34), Description("BankGiro")]
        [Display(Name = "Bankgiro", ShortName = "Bgiro")]
        public string Bgiro { get => AsString(17); set => SetAsString(17, value); }
        [AdminDBName("PGIRO"), AdminLength(13), Description("PlusGiro")]
        [Display(Name = "Plusgiro", ShortName = "PGiro")]
        public string Pgiro { get => AsString(18); set => SetAsString(18, value); }
        [AdminDBName("KUNDNR"), AdminLength(20), Description("Kundnr")]
        [Display(Name = "Kundnr", ShortName = "Kundnr")]
        public string Our_customer_number { get => AsString(19); set => SetAsString(19, value); }
        /// <summary>
        /// Credit_limit is the first numeric field. Like the other double, bool and date properties
        /// it has no AdminLength, which appears only on string properties in this class.
        /// </summary>
        [AdminDBName("KREDITLIM"), Description("Kreditgräns")]
        [Display(Name = "Kreditgräns", ShortName = "Kredit")]
        public double Credit_limit { get => AsDouble(20); set => SetAsDouble(20, value); }
        /// <summary>
        /// Debt names a column but has no Description or Display attribute, so unlike the fields
        /// above it has no label here.
        /// </summary>
        [AdminDBName("SKULD")]
        public double Debt { get => AsDouble(21); set => SetAsDouble(21, value); }
        /// <summary>
        /// Payment_sent carries no attributes at all. The same holds for the bank and payment
        /// fields at indexes 33 to 42 and for several flags further down, so none of them names a
        /// column.
        /// </summary>
        public double Payment_sent { get => AsDouble(22); set => SetAsDouble(22, value); }
        /// <summary>
        /// Reads go through AsDateTime and writes through SetAsDate, so getter and setter use
        /// differently named base helpers for the same index 23.
        /// </summary>
        [AdminDBName("FKTDAT"), Description("Senaste faktura")]
        public DateTime Last_invoice_date { get => AsDateTime(23); set => SetAsDate(23, value); }
        [AdminDBName("ACKOMS_F"), Description("Accumulerad omsättning i fjol")]
        public double Accumulate_turnover_this_year { get => AsDouble(24); set => SetAsDouble(24, value); }
        [AdminDBName("ACKOMS"), Description("Accumulerad omsättning i år")]
        public double Accumulate_turn_over_last_year { get => AsDouble(25); set => SetAsDouble(25, value); }
        [AdminDBName("BETVILLK"), AdminLength(8), Description("Betalvillkor")]
        [Display(Name = "Betalvillkor", ShortName = "Betvillk")]
        public string Code_of_terms_of_payment { get => AsString(26); set => SetAsString(26, value); }
        [AdminDBName("LEVVILLK"), AdminLength(8), Description("Leveransvillkor")]
        [Display(Name = "Leveransvillkor", ShortName = "Levvillk")]
        public string Code_of_terms_of_delivery { get => AsString(27); set => SetAsString(27, value); }
        [AdminDBName("LEVSAETT"), AdminLength(8), Description("Leveranssätt")]
        [Display(Name = "Leveranssätt", ShortName = "Levsätt")]
        public string Code_of_way_of_delivery { get => AsString(28); set => SetAsString(28, value); }
        [AdminDBName("ANM1"), AdminLength(60), Description("Anm1")]
        [Display(Name = "Anmärkning 1", ShortName = "Anm1")]
        public string Remark1 { get => AsString(29); set => SetAsString(29, value); }
        [AdminDBName("ANM2"), AdminLength(60), Description("Anm2")]
        [Display(Name = "Anmärkning 2", ShortName = "Anm2")]
        public string Remark2 { get => AsString(30); set => SetAsString(30, value); }
        [AdminDBName("SORTBEGR"), AdminLength(8), Description("Sorteringsbegrepp")]
        [Display(Name = "Sorteringsbegrepp", ShortName = "Sortbegr")]
        public string Sort_order { get => AsString(31); set => SetAsString(31, value); }
        [AdminDBName("LANDSKOD"), AdminLength(4), Description("Landskod"), AdminVersion(500)]
        [Display(Name = "Landskod", ShortName = "Land")]
        public string Code_of_country { get => AsString(32); set => SetAsString(32, value); }
        /// <summary>
        /// Indexes 33 to 42 hold bank and foreign payment data. Each property's type follows from
        /// the accessor pair it calls, for example AsDouble and SetAsDouble at 34.
        /// </summary>
        public string Code_of_central_bank { get => AsString(33); set => SetAsString(33, value); }
        public double Reciever_number_of_bank { get => AsDouble(34); set => SetAsDouble(34, value); }
        public string Swift_address { get => AsString(35); set => SetAsString(35, value); }
        public string Code_of_bank { get => AsString(36); set => SetAsString(36, value); }
        public string Name_of_bank { get => AsString(37); set => SetAsString(37, value); }
        public string Adress_of_bank { get => AsString(38); set => SetAsString(38, value); }
        public string Zipcode_of_bank { get => AsString(39); set => SetAsString(39, value); }
        public bool City_of_bank { get => AsBoolean(40); set => SetAsBoolean(40, value); }
        public double Payment_abroad { get => AsDouble(41); set => SetAsDouble(41, value); }
        public string Bg_code_of_fee_for_payment_abroad { get => AsString(42); set => SetAsString(42, value); }
        /// <summary>
        /// Email declares a length of 70, and the Www and Document strings that follow declare 160
        /// each.
        /// </summary>
        [AdminDBName("EPOST"), AdminLength(70), Description("Epost")]
        [Display(Name = "E-post", ShortName = "Epost")]
        public string Email { get => AsString(43); set => SetAsString(43, value); }
        [AdminDBName("WWW"), AdminLength(160), Description("WWW")]
        [Display(Name = "WWW", ShortName = "WWW")]
        public string Www { get => AsString(44); set => SetAsString(44, value); }
        [AdminDBName("DOKUMENT"), AdminLength(160), Description("Dokument - sökväg")]
        [Display(Name = "Dokument", ShortName = "Dok")]
        public string Document { get => AsString(45); set => SetAsString(45, value); }
        public bool Ocr_supplier { get => AsBoolean(46); set => SetAsBoolean(46, value); }
        public bool Currency_account { get => AsBoolean(47); set => SetAsBoolean(47, value); }
        /// <summary>
        /// Eanloc maps to column EANMOT and is the value GetAddress copies into GS1LocNo.
        /// </summary>
        [AdminDBName("EANMOT"), AdminLength(20)]
        public string Eanloc { get => AsString(48); set => SetAsString(48, value); }
        public bool Eu_payment_sek_eur { get => AsBoolean(49); set => SetAsBoolean(49, value); }
        /// <summary>
        /// Notes declares a length of 1000, the largest of any property in this class.
        /// </summary>
        [AdminDBName("ANTECK_1"), AdminLength(1000), Description("Anteckningar")]
        [Display(Name = "Anteckning", ShortName = "Anteck.")]
        public string Notes { get => AsString(50); set => SetAsString(50, value); }
        [AdminDBName("MBTEL"), AdminLength(20), Description("Mobiltelefon")]
        [Display(Name = "Mobiltelefon", ShortName = "Mobil")]
        public string Mobile_phone { get => AsString(51); set => SetAsString(51, value); }
        public string Sign { get => AsString(52); set => SetAsString(52, value); }
        public bool Ignore_organisation_number_check { get => AsBoolean(53); set => SetAsBoolean(53, value); }
        /// <summary>
        /// Timestamp has only a getter, which reads index 54 through AsTimeStamp, so callers cannot
        /// assign it through this model.
        /// </summary>
        [AdminDBName("TIMESTAMP"), Description("Senast ändrad")]
        public DateTime Timestamp { get => AsTimeStamp(54); }
        [AdminDBName("RESENHET"), AdminLength(6), Description("Resultatenhet")]
        [Display(Name = "Resultatenhet", ShortName = "Resenh")]
        public string Profit_centre { get => AsString(55); set => SetAsString(55, value); }
        [AdminDBName("PROJEKT"), AdminLength(10), Description("Projekt")]
        [Display(Name = "Projekt", ShortName = "Proj")]
        public string Project { get => AsString(56); set => SetAsString(56, value); }
        /// <summary>
        /// InActive at index 57 is the last indexed field and carries no column attribute.
        /// </summary>
        public bool InActive { get => AsBoolean(57); set => SetAsBoolean(57, value); }
        #endregion

        #region Methods

        /// <summary>
        /// Builds a new Address on every call from the current field values. Later changes to the
        /// supplier do not reach an Address already returned. Fields such as the phone numbers,
        /// email and bank data are not copied.
        /// </summary>
        public Address GetAddress()
        {
            Address addr = new Address();

            // The three address lines come from the first mailing address, the second mailing
            // address and the visiting address, in that order, so Address3 holds the visiting
            // address.
            addr.Address1 = Mailing_address;
            addr.Address2 = Mailing_address2;
            addr.Address3 = Visiting_address;

            // AddressType is set to 0 on every call, whatever the supplier data holds.
            addr.AddressType = 0;
            addr.City = City;
            // The country is copied in two forms: the code from Code_of_country at index 32 and
            // the name from Country at index 8.
            addr.CountryCode = Code_of_country;
            addr.CountryName = Country;
            addr.GS1LocNo = Eanloc;
            addr.Name = Name;
            addr.ZipCode = Zipcode;

            return addr;
        }

        /// <summary>
        /// N1 to N4 are auto-properties with no field index. Their getters and setters never touch
        /// the record the accessors above use, so a new Supplier starts with all four null.
        /// </summary>
        [AdminDBName("ANTECK_1")]
        public string N1 { get; set; }

        [AdminDBName("ANTECK_2")]
        public string N2 { get; set; }

        [AdminDBName("ANTECK_3")]
        public string N3 { get; set; }

        [AdminDBName("ANTECK_4")]
        public string N4 { get; set; }
        #endregion

    }
}
