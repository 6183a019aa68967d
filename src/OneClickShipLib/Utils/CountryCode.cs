/*
 * Builds country entries from the cultures installed on the machine. Each entry has a two-letter
 * ISO code, the English region name and a Swedish name taken from a fixed table. GetCountryList
 * scans the cultures, keeps the first region seen per code, adds Åland if it is missing, and sorts
 * by Swedish name. InitIfnull caches that result once into Dict and List under a lock, and both
 * properties call it on every read. The Swedish table is also built lazily and falls back to the
 * English name for codes it does not hold.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace OneClickShipLib.Utils
{
    public class CountryCode
    {
        /// <summary>
        /// Created on the first read of SwedishHashTable and reused for all later lookups.
        /// </summary>
        private static Hashtable swehash = null;

        private string isocode;        

        public CountryCode(string isocode, string englishname)
        {
            ISOCode = isocode;
            EnglishName = englishname;
        }

        public string ISOCode
        {
            get
            {
                return isocode;
            }
            set
            {
                isocode = value;
            }
        }

        public string EnglishName { get; set; }

        /// <summary>
        /// Returns the English name when the code is not in the table or the lookup throws. "AX"
        /// has no entry, so it yields "Åland Islands". A null ISOCode makes Contains throw, and
        /// that also lands in the fallback. Keys match case-sensitively, so "se" is not found.
        /// </summary>
        public string SwedishName
        {
            get
            {
                try
                {
                    if (SwedishHashTable.Contains(ISOCode))
                    {
                        return (string)SwedishHashTable[ISOCode];
                    }
                    else {
                        return EnglishName;
                    }                    
                }
                catch
                {
                    return EnglishName;
                }
            }
        }

        private static Hashtable SwedishHashTable
        {
            get
            {
                // Keys are upper-case two-letter codes, matching the form
                // RegionInfo.TwoLetterISORegionName gives.
                if (swehash == null)
                {
                    swehash = new Hashtable
                    {
                        { "AF", "Afghanistan" },
                        { "AL", "Albanien" },
                        { "DZ", "Algeriet" },
                        { "AD", "Andorra" },
                        { "AO", "Angola" },
                        { "AG", "Antigua och Barbuda" },
                        { "AE", "Arabemiraten, Förenade" },
                        { "AR", "Argentina" },
                        { "AM", "Armenien" },
                        { "AU", "Australien" },
                        { "AZ", "Azerbajdzjan" },
                        { "BS", "Bahamas" },
                        { "BH", "Bahrain" },
                        { "BD", "Bangladesh" },
                        { "BB", "Barbados" },
                        { "BE", "Belgien" },
                        { "BZ", "Belize" },
                        { "BJ", "Benin" },
                        { "BM", "Bermuda" },
                        { "BT", "Bhutan" },
                        { "BO", "Bolivia" },
                        { "BA", "Bosnien och Hercegovina" },
                        { "BW", "Botswana" },
                        { "BR", "Brasilien" },
                        { "BN", "Brunei Darussalam" },
                        { "BG", "Bulgarien" },
                        { "BF", "Burkina Faso" },
                        { "BI", "Burundi" },
                        { "CF", "Centralafrikanska Republiken" },
                        { "CL", "Chile" },
                        { "CO", "Colombia" },
                        { "KM", "Comorerna" },
                        { "CR", "Costa Rica" },
                        { "CY", "Cypern" },
                        { "DK", "Danmark" },
                        { "DJ", "Djibouti" },
                        { "DM", "Dominica" },
                        { "DO", "Dominikanska Republiken" },
                        { "EC", "Ecuador" },
                        { "EG", "Egypten" },
                        { "GQ", "Ekvatorialguinea" },
                        { "SV", "El Salvador" },
                        { "CI", "Elfenbenskusten" },
                        { "ER", "Eritrea" },
                        { "EE", "Estland" },
                        { "ET", "Etiopien" },
                        { "FJ", "Fijiöarna" },
                        { "PH", "Filippinerna" },
                        { "FI", "Finland" },
                        { "FR", "Frankrike" },
                        { "GA", "Gabon" },
                        { "GM", "Gambia" },
                        { "GE", "Georgien" },
                        { "GH", "Ghana" },
                        { "GI", "Gibraltar" },
                        { "GR", "Grekland" },
                        { "GD", "Grenada" },
                        { "GT", "Guatemala" },
                        { "GN", "Guinea" },
                        { "GW", "Guinea-Bissau" },
                        { "GY", "Guyana" },
                        { "HT", "Haiti" },
                        { "HN", "Honduras" },
                        { "IN", "Indien" },
                        { "ID", "Indonesien" },
                        { "IQ", "Irak" },
                        { "IR", "Iran" },
                        { "IE", "Irland" },
                        { "IS", "Island" },
                        { "IL", "Israel" },
                        { "IT", "Italien" },
                        { "JM", "Jamaica" },
                        { "JP", "Japan" },
                        { "YE", "Jemen" },
                        { "JO", "Jordanien" },
                        { "KH", "Kambodja" },
                        { "CM", "Kamerun" },
                        { "CA", "Kanada" },
                        { "CV", "Kap Verde" },
                        { "KZ", "Kazakstan" },
                        { "KE", "Kenya" },
                        { "CN", "Kina" },
                        { "KG", "Kirgistan" },
                        { "KI", "Kiribati" },
                        { "CG", "Kongo" },
                        { "CD", "Kongo, Demokratiska Republiken" },
                        { "KP", "Korea, Nord-" },
                        { "KR", "Korea, Syd-" },
                        { "HR", "Kroatien" },
                        { "CU", "Kuba" },
                        { "KW", "Kuwait" },
                        { "LA", "Laos" },
                        { "LS", "Lesotho" },
                        { "LV", "Lettland" },
                        { "LB", "Libanon" },
                        { "LR", "Liberia" },
                        { "LY", "Libyen" },
                        { "LI", "Liechtenstein" },
                        { "LT", "Litauen" },
                        { "LU", "Luxemburg" },
                        { "MG", "Madagaskar" },
                        { "MK", "Makedonien" },
                        { "MW", "Malawi" },
                        { "MY", "Malaysia" },
                        { "MV", "Maldiverna" },
                        { "ML", "Mali" },
                        { "MT", "Malta" },
                        { "MA", "Marocko" },
                        { "MH", "Marshallöarna" },
                        { "MR", "Mauretanien" },
                        { "MU", "Mauritius" },
                        { "MX", "Mexiko" },
                        { "FM", "Mikronesien" },
                        { "MZ", "Mocambique" },
                        { "MD", "Moldavien" },
                        { "MC", "Monaco" },
                        { "MN", "Mongoliet" },
                        { "MM", "Myanmar" },
                        { "NA", "Namibia" },
                        { "NR", "Nauru" },
                        { "NL", "Nederländerna" },
                        { "NP", "Nepal" },
                        { "NI", "Nicaragua" },
                        { "NE", "Niger" },
                        { "NG", "Nigeria" },
                        { "NO", "Norge" },
                        { "NZ", "Nya Zeeland" },
                        { "OM", "Oman" },
                        { "PK", "Pakistan" },
                        { "PW", "Palau" },
                        { "PA", "Panama" },
                        { "PG", "Papua Nya Guinea" },
                        { "PY", "Paraguay" },
                        { "PE", "Peru" },
                        { "PL", "Polen" },
                        { "PT", "Portugal" },
                        { "QA", "Qatar" },
                        { "RO", "Rumänien" },
                        { "RW", "Rwanda" },
                        { "RU", "Ryssland" },
                        { "KN", "Saint Kitts och Nevis" },
                        { "LC", "Saint Lucia" },
                        { "VC", "Saint Vincent och Grenadinerna" },
                        { "SB", "Salomonöarna" },
                        { "WS", "Samoa" },
                        { "SM", "San Marino" },
                        { "ST", "Sao Tome och Principe" },
                        { "SA", "Saudiarabien" },
                        { "CH", "Schweiz" },
                        { "SN", "Senegal" },
                        { "CS", "Serbien och Montenegro" },
                        { "SC", "Seychellerna" },
                        { "SL", "Sierra Leone" },
                        { "SG", "Singapore" },
                        { "SK", "Slovakien" },
                        { "SI", "Slovenien" },
                        { "SO", "Somalia" },
                        { "ES", "Spanien" },
                        { "LK", "Sri Lanka" },
                        { "GB", "Storbritannien och Nordirland" },
                        { "SD", "Sudan" },
                        { "SR", "Surinam" },
                        { "SZ", "Swaziland" },
                        { "SE", "Sverige" },
                        { "ZA", "Sydafrika" },
                        { "SY", "Syrien" },
                        { "TJ", "Tadjikistan" },
                        { "TW", "Taiwan" },
                        { "TZ", "Tanzania" },
                        { "TD", "Tchad" },
                        { "TH", "Thailand" },
                        { "CZ", "Tjeckien" },
                        { "TG", "Togo" },
                        { "TO", "Tonga" },
                        { "TT", "Trinidad och Tobago" },
                        { "TN", "Tunisien" },
                        { "TR", "Turkiet" },
                        { "TM", "Turkmenistan" },
                        { "TV", "Tuvalu" },
                        { "DE", "Tyskland" },
                        { "UG", "Uganda" },
                        { "UA", "Ukraina" },
                        { "HU", "Ungern" },
                        { "UY", "Uruguay" },
                        { "US", "USA" },
                        { "UZ", "Uzbekistan" },
                        { "VU", "Vanuatu" },
                        { "VA", "Vatikanstaten" },
                        { "VE", "Venezuela" },
                        { "VN", "Vietnam" },
                        { "BY", "Vitryssland" },
                        { "ZM", "Zambia" },
                        { "ZW", "Zimbabwe" },
                        { "AT", "Österrike" },
                        { "TL", "Östtimor" }
                    };
                }
                
                return swehash;
            }
        }

        /// <summary>
        /// Lock object guarding the one-time fill of _dict and _list in InitIfnull.
        /// </summary>
        private static object initialized = new object();

        /// <summary>
        /// _dict and _list are assigned together inside the lock and describe the same set of
        /// countries.
        /// </summary>
        private static Dictionary<string, CountryCode> _dict = null;
        public static Dictionary<string, CountryCode> Dict
        {
            get
            {
                InitIfnull();
                return _dict;
            }
        }

        private static IList<CountryCode> _list = null;
        public static IList<CountryCode> List
        {
            get
            {
                InitIfnull();
                return _list;
            }
        }

        /// <summary>
        /// Any exception while building the cache is swallowed, leaving _dict null. The next read
        /// of Dict or List then tries again, and until that succeeds both return null.
        /// </summary>
        public static void InitIfnull()
        {
            try
            {
                lock (initialized)
                {
                    if (_dict == null)
                    {
                        // Grouping keeps the first entry per code. GroupBy yields groups in order
                        // of first appearance, so _list keeps the Swedish-name order from
                        // GetCountryList. The query is lazy and runs once for each of the two
                        // results below.
                        var distinct = GetCountryList().GroupBy(Q => Q.ISOCode).Select(q => q.First());

                        _dict = distinct.ToDictionary(q => q.ISOCode);
                        _list = distinct.ToList<CountryCode>();
                    }
                }
            }
            catch
            {
            }
        }

        public static CountryCode[] GetCountryList()
        {
            // The set of cultures comes from the machine and runtime, so the country list can
            // differ between systems.
            var specificCultures = CultureInfo.GetCultures(
                CultureTypes.SpecificCultures
                | CultureTypes.InstalledWin32Cultures);

            //  Create a container to hold and sort countries.
            var countries = new Hashtable();
            foreach (var specificCulture in specificCultures)
            {
                try
                {
                    // Cultures whose LCID gives no usable region throw here and are skipped by the
                    // catch.
                    var ri = new RegionInfo(specificCulture.LCID);
                    // Many cultures share a region, for example en-US and es-US both map to US.
                    // Only the first culture seen adds that code.
                    if (!countries.Contains(ri.TwoLetterISORegionName))
                    {
                        countries.Add(ri.TwoLetterISORegionName,
                            new CountryCode(ri.TwoLetterISORegionName,
                                ri.EnglishName));
                    }
                }
                catch
                {
                    continue;
                }
            }

            // Manually add Åland Islands
            if (!countries.ContainsKey("AX"))
            {
                // Added only when no installed culture supplies it. Its Swedish name falls back to
                // this English text because the table has no AX entry.
                countries.Add("AX", new CountryCode("AX", "\u00c5land Islands"));
            }

            //  Copy the Hashtable to a sortable container and
            //  sort it using the Comparison delegate.
            if (countries.Keys.Count > 0)
            {
                // A Hashtable has no defined order, so the entries are copied into an array that
                // can be sorted.
                var sortedCountries = new CountryCode[countries.Keys.Count];
                var i = 0;
                foreach (string key in countries.Keys)
                {
                    sortedCountries[i] = (CountryCode)countries[key];
                    i++;
                }

                // String.CompareTo uses the current culture. Under a Swedish culture "Österrike"
                // sorts after "Zimbabwe", but under an English culture Ö sorts near O, beside
                // "Oman". English fallback names are sorted in among the Swedish ones.
                Array.Sort(sortedCountries, (user1, user2) => user1.SwedishName.CompareTo(user2.SwedishName));
                return sortedCountries;
            }

            return null;
        }
    }
}
