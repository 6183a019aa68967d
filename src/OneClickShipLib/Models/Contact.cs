/*
 * This GUI model holds a sender contact's sign, phone numbers, email and address. Each property
 * pairs a CONTACT.* mappable key with a ConnectedField that points at a column of the ADK Contact
 * model. Its MappableField attributes pass null for the source type and column and instead give
 * the group Kontakt plus two label strings.
 */
using BELNOLIO.Adk.Attributes;
using OneClickShipLib.Attributes;

namespace OneClickShipLib.Models
{
  /// <summary>
  /// GUI model for user/sender data
  /// </summary>
  public class Contact
  {

    /// <summary>
    /// Every property below follows the same pattern: a null source type and column, the group
    /// Kontakt, and then two labels.
    /// </summary>
    [MappableField("CONTACT.SIGN", null, null, "Kontakt", "ID", "ID")]
    [ConnectedField(typeof(BELNOLIO.Adk.Models.Contact), "Sign")]
    public string Sign { get; set; }

    [MappableField("CONTACT.MOBILE", null, null, "Kontakt", "Mobiltelefon", "Mobil")]
    [ConnectedField(typeof(BELNOLIO.Adk.Models.Contact), "Mobile_phone")]
    public string Mobile { get; set; }

    [MappableField("CONTACT.EMAIL", null, null, "Kontakt", "E-post", "Epost")]
    [ConnectedField(typeof(BELNOLIO.Adk.Models.Contact), "Email")]
    public string Email { get; set; }

    [MappableField("CONTACT.AD1", null, null, "Kontakt", "Postadress1", "Adress1")]
    [ConnectedField(typeof(BELNOLIO.Adk.Models.Contact), "Mailing_address")]
    public string Adress1 { get; set; }

    /// <summary>
    /// Adress2 is read from the Contact model's Company_name column, not from a second
    /// mailing-address column.
    /// </summary>
    [MappableField("CONTACT.AD2", null, null, "Kontakt", "Postadress2", "Adress1")]
    [ConnectedField(typeof(BELNOLIO.Adk.Models.Contact), "Company_name")]
    public string Adress2 { get; set; }

    [MappableField("CONTACT.CTY", null, null, "Kontakt", "Ort", "Ort")]
    [ConnectedField(typeof(BELNOLIO.Adk.Models.Contact), "City")]
    public string City { get; set; }

    [MappableField("CONTACT.ZIP", null, null, "Kontakt", "Postnummer", "Postnr")]
    [ConnectedField(typeof(BELNOLIO.Adk.Models.Contact), "Zip_code")]
    public string Zip_code { get; set; }

    /// <summary>
    /// Code_of_country and Zip_code keep the Contact model's own column names as their property
    /// names.
    /// </summary>
    [MappableField("CONTACT.CTR", null, null, "Kontakt", "Landskod", "Land")]
    [ConnectedField(typeof(BELNOLIO.Adk.Models.Contact), "Code_of_country")]
    public string Code_of_country { get; set; }

    [MappableField("CONTACT.TEL1", null, null, "Kontakt", "Telefon", "Tel")]
    [ConnectedField(typeof(BELNOLIO.Adk.Models.Contact), "Telephone")]
    public string Telephone { get; set; }

    [MappableField("CONTACT.TEL2", null, null, "Kontakt", "Telefon2", "Tel2")]
    [ConnectedField(typeof(BELNOLIO.Adk.Models.Contact), "Telephone2")]
    public string Telephone2 { get; set; }
  }
}
