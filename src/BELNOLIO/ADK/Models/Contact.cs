/*
 * Maps a record of the Contact table to typed properties over fixed field positions through the
 * AdkModel base accessors, and adds a lookup by customer number and name. The constructor sorts by
 * contact sign. FindContact switches to a customer-number order, writes the search keys into the
 * record, runs AdkFind2, then compares the loaded record with the keys. Field positions do not
 * follow declaration order, so the index in each accessor, not the property's place in the class,
 * decides which field it touches.
 */
using System.ComponentModel.DataAnnotations;
using static AdkNet4Wrapper.Api;
using BELNOLIO.Adk.Attributes;
using System;
using System.ComponentModel;

namespace BELNOLIO.Adk.Models
{
    [AdminDBTableName("KONTAKT")]
    [Category("Kontakter")]
    [Description("Kontakter")]
    public class Contact : AdkModel
    {
        public Contact() : base(AdkTables.Contact)
        {
            AdkSortOrder = ADK_SORT_ORDER.ADK_SORT_BY_kCONTACT_SIGN;
        }

        /// <summary>
        /// The setter only acts on a non-null value: assigning null matches no pattern and leaves
        /// position 0 untouched. The getter wraps AsDouble(0) and so never returns null.
        /// </summary>
        [AdminDBName("KONTAKTID")]
        [AdminLength(16)]
        [Description("Kontaktid")]
        [Display(Name = "Kontaktid", ShortName = "Kontaktid")]
        public double? Id
        {
            set { if (value is double setValue) { SetAsDouble(0, setValue); } }
            get { return AsDouble(0); }
        }

        /// <summary>
        /// Stored at position 18, after the address and country fields, although it is declared
        /// second.
        /// </summary>
        [AdminDBName("ANTECK1")]
        [AdminLength(1000)]
        [Description("Anteckningar")]
        [Display(Name = "Anteckning", ShortName = "Anteck.")]
        public string Notes
        {
            set { SetAsString(18, value); }
            get { return AsString(18); }
        }

        [AdminDBName("KUNDNR")]
        [AdminLength(16)]
        [Description("Kundnr")]
        [Display(Name = "Kundnr", ShortName = "Kundnr")]
        public string Customer_number
        {
            set { SetAsString(3, value); }
            get { return AsString(3); }
        }

        [AdminDBName("LEVNR")]
        [AdminLength(16)]
        [Description("Leverantörnr")]
        [Display(Name = "Leverantörnr", ShortName = "Leverantörnr")]
        public string Supplier_number
        {
            set { SetAsString(4, value); }
            get { return AsString(4); }
        }

        /// <summary>
        /// Carries no length, description or display attributes. The constructor's sort order,
        /// ADK_SORT_BY_kCONTACT_SIGN, is named after this field.
        /// </summary>
        [AdminDBName("SIGN")]
        public string Sign
        {
            set { SetAsString(1, value); }
            get { return AsString(1); }
        }

        [AdminDBName("POSTADR")]
        [AdminLength(35)]
        [Description("Adress")]
        [Display(Name = "Postadress", ShortName = "Postadr")]
        public string Mailing_address
        {
            set { SetAsString(11, value); }
            get { return AsString(11); }
        }

        [AdminDBName("POSTADR2")]
        [AdminLength(35)]
        [Description("Adress2")]
        [Display(Name = "Postadress2", ShortName = "Postadr2")]
        public string Mailing_address2
        {
            set { SetAsString(12, value); }
            get { return AsString(12); }
        }

        [AdminDBName("POSTNR")]
        [AdminLength(12)]
        [Description("Postnr")]
        [Display(Name = "Postnr", ShortName = "Postnr")]
        public string Zip_code
        {
            set { SetAsString(14, value); }
            get { return AsString(14); }
        }

        [AdminDBName("ORT")]
        [AdminLength(24)]
        [Description("Ort")]
        [Display(Name = "Ort", ShortName = "Ort")]
        public string City
        {
            set { SetAsString(15, value); }
            get { return AsString(15); }
        }

        /// <summary>
        /// ISO3166 code of country
        /// https://www.iso.org/obp/ui/#search
        /// </summary>
        [AdminDBName("LANDKOD")]
        [AdminLength(4)]
        [Description("Landskod")]
        [AdminVersion(500)]
        [Display(Name = "Landskod", ShortName = "Land")]
        public string Code_of_country
        {
            set { SetAsString(16, value); }
            get { return AsString(16); }
        }

        [AdminDBName("LAND")]
        [AdminLength(24)]
        [Description("Land")]
        [Display(Name = "Land", ShortName = "Land")]
        public string Country
        {
            set { SetAsString(17, value); }
            get { return AsString(17); }
        }

        [AdminDBName("EPOST")]
        [AdminLength(70)]
        [Description("Epost")]
        [Display(Name = "E-post", ShortName = "Epost")]
        public string Email
        {
            set { SetAsString(9, value); }
            get { return AsString(9); }
        }

        [AdminDBName("FTGNAMN")]
        [AdminLength(50)]
        [Description("Företags namn")]
        [Display(Name = "Företagsnamn", ShortName = "Ftgnamn")]
        public string Company_name
        {
            set { SetAsString(10, value); }
            get { return AsString(10); }
        }

        [AdminDBName("MBTEL")]
        [AdminLength(20)]
        [Description("Mobiltelefon")]
        [Display(Name = "Mobiltelefon", ShortName = "Mobil")]
        public string Mobile_phone
        {
            set { SetAsString(8, value); }
            get { return AsString(8); }
        }

        [AdminDBName("NAMN")]
        [AdminLength(50)]
        [Description("Kontaktens namn")]
        [Display(Name = "Kontaktnamn", ShortName = "Kontaktnamn")]
        public string Name
        {
            set { SetAsString(2, value); }
            get { return AsString(2); }
        }

        [AdminDBName("TITELID")]
        [AdminLength(9)]
        [Description("Titel")]
        [Display(Name = "Titel", ShortName = "Titel")]
        public string Title
        {
            set { SetAsString(5, value); }
            get { return AsString(5); }
        }

        [AdminDBName("TEL")]
        [AdminLength(20)]
        [Description("Telefon1")]
        [Display(Name = "Telefon1", ShortName = "Tel1")]
        public string Telephone
        {
            set { SetAsString(6, value); }
            get { return AsString(6); }
        }

        [AdminDBName("TEL2")]
        [AdminLength(20)]
        [Description("Telefon2")]
        [Display(Name = "Telefon2", ShortName = "Tel2")]
        public string Telephone2
        {
            set { SetAsString(7, value); }
            get { return AsString(7); }
        }

        [AdminDBName("BESOEK")]
        [AdminLength(35)]
        [Description("Besöksadress")]
        [Display(Name = "Besöksadress", ShortName = "Besadr")]
        public string Visiting_address
        {
            set { SetAsString(13, value); }
            get { return AsString(13); }
        }

        /// <summary>
        /// Read-only, read through AsTimeStamp from position 23. Positions 21 and 22 are not used
        /// by this class.
        /// </summary>
        [AdminDBName("TIMESTAMP")]
        [Description("Senast ändrad")]
        public DateTime Timestamp
        {
            get { return AsTimeStamp(23); }
        }

        /// <summary>
        /// Kontaktens vilja till att ta emot annonserande E-post
        /// </summary>        
        public bool Accept_commercial_email
        {
            // Positions 19 and 20 hold the two consent flags. Neither flag has AdminDBName or
            // AdminLength attributes.
            get
            {
                return AsBoolean(19);
            }
            set
            {
                SetAsBoolean(19, value);
            }
        }

        /// <summary>
        /// Kontaktens vilja till att ta emot annonserande SMS
        /// </summary>        
        public bool Accept_commercial_sms
        {
            get
            {
                return AsBoolean(20);
            }
            set
            {
                SetAsBoolean(20, value);
            }
        }

        /// <summary>
        /// Finds Contact on key Customer-/Supplier number and Reference (Sign)
        /// </summary>
        /// <param name="cnr">Customer number</param>
        /// <param name="cref">Ref name</param>
        /// <returns>true if Adk contact sign and number = sign and number</returns>
        public bool FindContact(string cnr, string cref)
        {
            // Stays false unless the search succeeds and both keys match.
            bool retVal = false;
            try
            {
                // Switches to the customer-number sort order before searching. The method does not
                // set the sign order from the constructor back afterwards.
                var ret = AdkSetSortOrder(adkstruct, ADK_SORT_ORDER.ADK_SORT_BY_kCONTACT_CUSTNO_RTF);
                AdkHelper.HandleError(ret);
                // The keys are written into the record before the search. cnr goes to position 3
                // (Customer_number) and cref to position 2, the slot the Name property uses, not
                // Sign at position 1.
                SetAsString(3, cnr);
                SetAsString(2, cref);

                // Return code 0 carries on to the comparison, 115 ends the method with false, and
                // any other code is passed to AdkHelper.HandleError.
                ret = AdkFind2(adkstruct, true);
                switch (ret.lRc)
                {
                    case 0:
                        // just continue
                        break;
                    case 115:
                        return false;
                    default:
                        AdkHelper.HandleError(ret);
                        break;
                }
                // Reads both keys back from the record after the search so they can be checked
                // against the arguments.
                var adkNo = AsString(3);
                var adkSign = AsString(2);

                // Stored values are trimmed and upper-cased, but the arguments are only
                // upper-cased. Example: stored "k100  " matches cnr "K100", but cnr "K100 " does
                // not, because the argument's trailing space survives. CompareTo is
                // culture-sensitive.
                var numsAreEqual = adkNo.Trim().ToUpper().CompareTo(cnr.ToUpper()) == 0;
                var refsAreEqual = adkSign.Trim().ToUpper().CompareTo(cref.ToUpper()) == 0;

                if (numsAreEqual && refsAreEqual)
                {
                    retVal = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception is replaced by a new Exception, including one from a null argument
                // reaching ToUpper. Its message holds both keys and the original message, and the
                // original exception is not attached as the inner exception.
                throw new Exception($"AdkNavFind:: [{cnr:s} {cref:s}] - {ex.Message:s}");
            }
            return retVal;
        }
    }
}
