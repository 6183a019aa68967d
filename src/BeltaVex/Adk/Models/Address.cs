/*
 * A plain holder of address fields: a name, three address lines, an int address type, zip code,
 * city, country code and name, and GS1LocNo; nothing checks or links them.
 */
namespace BeltaVex.Adk.Models
{
    /// <summary>
    /// A postal address taken from a register record.
    /// </summary>
    public class Address
    {
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public int AddressType { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public string CountryCode { get; set; }
        public string CountryName { get; set; }
        public string GS1LocNo { get; set; }
    }
}
