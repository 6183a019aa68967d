/*
 * Holds a set of address values: name, two address lines, zip code, city and country code. Each
 * value is tagged with a MappableField attribute that takes an ORD.GUESS* key, two nulls and three
 * Swedish texts. The setters are internal, so only code in this library can fill the values. Other
 * assemblies can only read them.
 */
using OneClickShipLib.Attributes;
using OneClickShipLib.Settings;
using System.ComponentModel.DataAnnotations;

namespace OneClickShipLib.Models {
    public class GuessedAddress {
        /// <summary>
        /// The six MappableField arguments follow one layout throughout: an ORD.GUESS* key, two
        /// nulls, then three Swedish texts.
        /// </summary>
        [MappableField("ORD.GUESSNAME",
                       null,
                       null,
                       "Kalk adress",
                       "Namn",
                       "Beräknad levnamn")]
        public string Name { get; internal set; }
        [MappableField("ORD.GUESSADR1",
                       null,
                       null,
                       "Kalk adress1",
                       "Adress1",
                       "Beräknad adress1")]
        public string Address1 { get;internal set; }
        [MappableField("ORD.GUESSADR2",
                       null,
                       null,
                       "Kalk adress2",
                       "Adress2",
                       "Beräknad adress2")]
        public string Address2 { get; internal set; }
        [MappableField("ORD.GUESSZIP",
                       null,
                       null,
                       "Kalk postnr",
                       "Postnr",
                       "Beräknad postnr")]
        public string ZipCode { get; internal set; }
        [MappableField("ORD.GUESSCITY",
                       null,
                       null,
                       "Kalk ort",
                       "Ort",
                       "Beräknad ort")]
        public string City { get; internal set; }
        [MappableField("ORD.GUESSCOC",
                       null,
                       null,
                       "Kalk adress",
                       "Landskod",
                       "Beräknad landskod")]
        public string Code_of_country { get; internal set; }
    }
}
