/*
 * Maps the KUND record buffer to typed customer properties. Each accessor hands a fixed field
 * index, from 0 to 41, to the AdkModel getters and setters, which work on the handle this class
 * creates for AdkTables.Customer. Setting a property changes only the buffer; the company gets the
 * change through AddRecord or UpdateRecord, and any kit error becomes an exception through
 * AdkHelper.HandleError. AdkFields reads the index in each getter to place the Display name in the
 * customer field list. An index must therefore match the kit's field order, and no two mapped
 * properties may share one, since only one of them is kept.
 */
using BELNOLIO.Adk.Attributes;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace BELNOLIO.Adk.Models
{
    /// <summary>
    /// A customer of the KUND table, found by customer number (field 0).
    /// </summary>
    [AdminDBTableName("KUND")]
    [Category("Kund")]
    [Description("Kund")]
    public class Customer : AdkModel
    {
        /// <summary>
        /// Creates a KUND handle that this object owns. Dispose deletes the handle and sets it to
        /// 0.
        /// </summary>
        public Customer() : base(AdkTables.Customer)
        {
        }

        /// <summary>
        /// The customer number is field 0, the field AdkNavFind sets and searches on. With
        /// exactMatch, a found " 1001 " still matches "1001", because both are trimmed and compared
        /// without case.
        /// </summary>
        [AdminDBName("KUNDNR"), AdminLength(16), Description("Kundnr")]
        [Display(Name = "Kundnr", ShortName = "Kundnr")]
        public string Number { get => AsString(0); set => SetAsString(0, value); }

        /// <summary>
        /// Name and short name are separate columns of 50 and 16 characters, and nothing here fills
        /// the short name from the name.
        /// </summary>
        [AdminDBName("NAMN"), AdminLength(50), Description("Kundnamn")]
        [Display(Name = "Kundnamn", ShortName = "Namn")]
        public string Name { get => AsString(1); set => SetAsString(1, value); }

        [AdminDBName("KORTNAMN"), AdminLength(16), Description("Kortnamn")]
        [Display(Name = "Kortnamn", ShortName = "Kort")]
        public string Shortname { get => AsString(2); set => SetAsString(2, value); }

        /// <summary>
        /// The two address lines, fields 3 and 4, are 35 characters each and are set independently
        /// of each other.
        /// </summary>
        [AdminDBName("POSTADR"), AdminLength(35), Description("Postadress")]
        [Display(Name = "Postadress", ShortName = "Postadr")]
        public string Mailingadress1 { get => AsString(3); set => SetAsString(3, value); }

        [AdminDBName("POSTADR2"), AdminLength(35), Description("Postadress 2")]
        [Display(Name = "Postadress 2", ShortName = "Postadr2")]
        public string Mailingadress2 { get => AsString(4); set => SetAsString(4, value); }

        /// <summary>
        /// The postal code is text of up to 12 characters, so a code written as "123 45" keeps its
        /// space.
        /// </summary>
        [AdminDBName("POSTNR"), AdminLength(12), Description("Postnr")]
        [Display(Name = "Postnr", ShortName = "Postnr")]
        public string Zipcode { get => AsString(5); set => SetAsString(5, value); }

        [AdminDBName("ORT"), AdminLength(24), Description("Ort")]
        [Display(Name = "Ort", ShortName = "Ort")]
        public string City { get => AsString(6); set => SetAsString(6, value); }

        [AdminDBName("LANDKOD"), AdminLength(4), Description("Landskod")]
        [Display(Name = "Landskod", ShortName = "Landkod")]
        public string CodeOfCountry { get => AsString(7); set => SetAsString(7, value); }

        [AdminDBName("LAND"), AdminLength(24), Description("Land")]
        [Display(Name = "Land", ShortName = "Land")]
        public string Country { get => AsString(8); set => SetAsString(8, value); }

        /// <summary>
        /// The GLN number is kept as 17-character text, so leading zeros stay as they were written.
        /// </summary>
        [AdminDBName("EANLOC"), AdminLength(17), Description("GLN-nummer")]
        [Display(Name = "GLN-nummer", ShortName = "GLN")]
        public string EANLoc { get => AsString(9); set => SetAsString(9, value); }

        [AdminDBName("TEL"), AdminLength(20), Description("Telefon 1")]
        [Display(Name = "Telefon 1", ShortName = "Tel1")]
        public string Phone1 { get => AsString(10); set => SetAsString(10, value); }

        [AdminDBName("TEL2"), AdminLength(20), Description("Telefon 2")]
        [Display(Name = "Telefon 2", ShortName = "Tel2")]
        public string Phone2 { get => AsString(11); set => SetAsString(11, value); }

        [AdminDBName("TEL3"), AdminLength(20), Description("Telefon 3")]
        [Display(Name = "Telefon 3", ShortName = "Tel3")]
        public string Phone3 { get => AsString(12); set => SetAsString(12, value); }

        [AdminDBName("MBTEL"), AdminLength(20), Description("Mobiltelefon")]
        [Display(Name = "Mobiltelefon", ShortName = "Mobil")]
        public string Mobile_phone { get => AsString(13); set => SetAsString(13, value); }

        /// <summary>
        /// The address is stored as given in a 70-character text field; nothing here checks its
        /// form.
        /// </summary>
        [AdminDBName("EPOST"), AdminLength(70), Description("E-post")]
        [Display(Name = "E-post", ShortName = "Epost")]
        public string Email { get => AsString(14); set => SetAsString(14, value); }

        /// <summary>
        /// The organisation and VAT numbers are strings, so formatting such as a dash is kept
        /// exactly as set, within 14 and 20 characters.
        /// </summary>
        [AdminDBName("ORGNR"), AdminLength(14), Description("Organisationsnr")]
        [Display(Name = "Organisationsnr", ShortName = "Orgnr")]
        public string OrgNumber { get => AsString(15); set => SetAsString(15, value); }

        [AdminDBName("MOMSNR"), AdminLength(20), Description("Momsregistreringsnr")]
        [Display(Name = "Momsregistreringsnr", ShortName = "Momsnr")]
        public string VATnr { get => AsString(16); set => SetAsString(16, value); }

        /// <summary>
        /// The bankgiro and plusgiro numbers are separate 14-character text fields, 17 and 18.
        /// </summary>
        [AdminDBName("BGIRO"), AdminLength(14), Description("Bankgiro")]
        [Display(Name = "Bankgiro", ShortName = "Bg")]
        public string BGiro { get => AsString(17); set => SetAsString(17, value); }

        [AdminDBName("PGIRO"), AdminLength(14), Description("Plusgiro")]
        [Display(Name = "Plusgiro", ShortName = "Pg")]
        public string PGiro { get => AsString(18); set => SetAsString(18, value); }

        [AdminDBName("KATEGORI"), AdminLength(4), Description("Kundkategori")]
        [Display(Name = "Kundkategori", ShortName = "Kategori")]
        public string Category { get => AsString(19); set => SetAsString(19, value); }

        [AdminDBName("DISTRIKT"), AdminLength(4), Description("Distrikt")]
        [Display(Name = "Distrikt", ShortName = "Distrikt")]
        public string District { get => AsString(20); set => SetAsString(20, value); }

        /// <summary>
        /// The seller is held as a 4-character code, the same width as category and district.
        /// </summary>
        [AdminDBName("SAELJARE"), AdminLength(4), Description("Säljare")]
        [Display(Name = "Säljare", ShortName = "Sälj")]
        public string Salesman { get => AsString(21); set => SetAsString(21, value); }

        [AdminDBName("VALUTAKOD"), AdminLength(4), Description("Valuta")]
        [Display(Name = "Valuta", ShortName = "Valuta")]
        public string Currency { get => AsString(22); set => SetAsString(22, value); }

        [AdminDBName("SPRAAKKOD"), AdminLength(4), Description("Språkkod")]
        [Display(Name = "Språkkod", ShortName = "Språk")]
        public string LanguageCode { get => AsString(23); set => SetAsString(23, value); }

        /// <summary>
        /// This is a double read through AsDouble, so the kit's amount is passed on without
        /// rounding to a whole number.
        /// </summary>
        [AdminDBName("KREDITGR"), Description("Kreditgräns")]
        [Display(Name = "Kreditgräns", ShortName = "Kredit")]
        public double Credit_Limit { get => AsDouble(24); set => SetAsDouble(24, value); }

        /// <summary>
        /// This is a bool at field 25, read and written through AdkGetBool and AdkSetBool, unlike
        /// the double at field 24.
        /// </summary>
        [AdminDBName("KREDITSP"), Description("Kreditspärr")]
        [Display(Name = "Kreditspärr", ShortName = "Spärr")]
        public bool KreditLimt { get => AsBoolean(25); set => SetAsBoolean(25, value); }

        /// <summary>
        /// At 250 characters, this is the widest text column of the customer record.
        /// </summary>
        [AdminDBName("DOKPATH"), AdminLength(250), Description("Dokumentsökväg")]
        [Display(Name = "Dokumentsökväg", ShortName = "Dokument")]
        public string Document_path { get => AsString(26); set => SetAsString(26, value); }

        [AdminDBName("EREDIREF"), AdminLength(50), Description("Elektronisk referens")]
        [Display(Name = "Elektronisk referens", ShortName = "Elref")]
        public string Electronic_reference { get => AsString(27); set => SetAsString(27, value); }

        [AdminDBName("RESENH"), AdminLength(6), Description("Resultatenhet")]
        [Display(Name = "Resultatenhet", ShortName = "Resenh")]
        public string Profit_centre { get => AsString(28); set => SetAsString(28, value); }

        [AdminDBName("PROJEKT"), AdminLength(8), Description("Projekt")]
        [Display(Name = "Projekt", ShortName = "Projekt")]
        public string Project { get => AsString(29); set => SetAsString(29, value); }

        [AdminDBName("ERREF"), AdminLength(50), Description("Er referens")]
        [Display(Name = "Er referens", ShortName = "Eref")]
        public string Referens { get => AsString(30); set => SetAsString(30, value); }

        [AdminDBName("REF_SIGN"), AdminLength(9), Description("Er referens signatur")]
        [Display(Name = "Er referens signatur", ShortName = "Erefsign")]
        public string Reference_sign { get => AsString(31); set => SetAsString(31, value); }

        /// <summary>
        /// ANM1 and ANM2 also name columns of the ART table, but the indexes differ: 32 and 33
        /// here, 7 and 8 in Article. A field number only has meaning together with its table.
        /// </summary>
        [AdminDBName("ANM1"), AdminLength(70), Description("Anmärkning 1")]
        [Display(Name = "Anmärkning 1", ShortName = "Anm1")]
        public string Remark1 { get => AsString(32); set => SetAsString(32, value); }

        [AdminDBName("ANM2"), AdminLength(70), Description("Anmärkning 2")]
        [Display(Name = "Anmärkning 2", ShortName = "Anm2")]
        public string Remark2 { get => AsString(33); set => SetAsString(33, value); }

        [AdminDBName("SORTBEGR"), AdminLength(16), Description("Sorteringsbegrepp")]
        [Display(Name = "Sorteringsbegrepp", ShortName = "Sort")]
        public string Sortorder { get => AsString(34); set => SetAsString(34, value); }

        /// <summary>
        /// Fields 35 to 38 are four-character codes kept as plain strings. Each setter writes only
        /// the code itself, and any error the kit reports on that write throws through HandleError.
        /// </summary>
        [AdminDBName("LEVVILLK"), AdminLength(4), Description("Leveransvillkor")]
        [Display(Name = "Leveransvillkor", ShortName = "Levvillk")]
        public string TermsOfDelivery { get => AsString(35); set => SetAsString(35, value); }

        [AdminDBName("BETVILLK"), AdminLength(4), Description("Betalningsvillkor")]
        [Display(Name = "Betalningsvillkor", ShortName = "Betvillk")]
        public string TermsOfPayment { get => AsString(36); set => SetAsString(36, value); }

        [AdminDBName("LEVSAETT"), AdminLength(4), Description("Leveranssätt")]
        [Display(Name = "Leveranssätt", ShortName = "Levsätt")]
        public string Way_of_delivery { get => AsString(37); set => SetAsString(37, value); }

        [AdminDBName("SPEDITOR"), AdminLength(4), Description("Speditör")]
        [Display(Name = "Speditör", ShortName = "Sped")]
        public string Dispatcher { get => AsString(38); set => SetAsString(38, value); }

        /// <summary>
        /// REFORD_ID and REFORD_TYP, fields 39 and 40, are read and written separately, so setting
        /// one does not set the other.
        /// </summary>
        [AdminDBName("REFORD_ID"), AdminLength(9), Description("Referens på order")]
        [Display(Name = "Referens på order", ShortName = "Reford")]
        public string RefOrd_id { get => AsString(39); set => SetAsString(39, value); }

        [AdminDBName("REFORD_TYP"), AdminLength(4), Description("Referenstyp på order")]
        [Display(Name = "Referenstyp på order", ShortName = "Refordtyp")]
        public string RefOrd_typ { get => AsString(40); set => SetAsString(40, value); }

        /// <summary>
        /// This has only a getter, so a mapping can read the change time but not write it.
        /// AdkFields still lists it at index 41, because it reads getters only.
        /// </summary>
        [AdminDBName("TIMESTAMP"), Description("Senast ändrad")]
        [Display(Name = "Senast ändrad", ShortName = "Ändrad")]
        public DateTime Timestamp { get => AsTimeStamp(41); }

        /// <summary>
        /// The customer's note is kept in KUNDNOTE, not in the customer record, so this is not read
        /// through the kit; SQL selects the note under this name.
        /// </summary>
        [AdminDBName("ANTECK_1")]
        [Description("Anteckningar")]
        [Display(Name = "Anteckningar", ShortName = "Anteck.")]
        public string Notes { get; set; }
    }
}
