/*
 * Loads the company's own sender details from the prm table into one object. Each property carries
 * a ConnectedField and a MappableField attribute that name the same Prm column, and the mappable
 * one adds a COMP.* key. Create registers the type with SQLFieldsHelper and then asks the helper
 * for the column list. It builds one select over prm from that list and has the helper copy the
 * first row into a new instance, so adding an attributed property also adds it to the query.
 */
using BELNOLIO.Adk;
using BELNOLIO.Adk.Attributes;
using BELNOLIO.Adk.Models;
using BELNOLIO.Helpers.ODBC;
using BelnolioAdkLib.Helpers;
using log4net;
using OneClickShipLib.Attributes;
using System.Reflection;

namespace OneClickShipLib.Models
{
  /// <summary>
  /// Class declared with the correct logger for centralized logging
  /// </summary>
  class CompanyData
  {
    /// <summary>
    /// This logger is obtained by reflecting on the declaring type, so its log entries are tagged
    /// with CompanyData.
    /// </summary>
    static readonly ILog logger = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// Company name (user sender)
    /// </summary>
    [ConnectedField(typeof(Prm), "Name")]
    [MappableField("COMP.NAMN", typeof(Prm), "Name")]
    public string CompanyName { get; set; }

    /// <summary>
    /// Address1 holds the postal address and Address2 the visiting address, read from two separate
    /// Prm columns.
    /// </summary>
    [ConnectedField(typeof(Prm), "Mailing_address")]
    [MappableField("COMP.POSTADR", typeof(Prm), "Mailing_address")]
    public string Address1 { get; set; }
    [ConnectedField(typeof(Prm), "Visiting_address")]
    [MappableField("COMP.BESOEK", typeof(Prm), "Visiting_address")]
    public string Address2 { get; set; }

    [ConnectedField(typeof(Prm), "City")]
    [MappableField("COMP.ORT", typeof(Prm), "City")]
    public string City { get; set; }

    [ConnectedField(typeof(Prm), "Zipcode")]
    [MappableField("COMP.POSTNR", typeof(Prm), "Zipcode")]
    public string ZipCode { get; set; }

    [ConnectedField(typeof(Prm), "Code_of_country")]
    [MappableField("COMP.LANDKOD", typeof(Prm), "Code_of_country")]
    public string CountryCode { get; set; }

    /// <summary>
    /// The properties from DeliveryName to DeliveryCountryCode read the Delivery_* Prm columns,
    /// which are kept apart from the main address fields above.
    /// </summary>
    [ConnectedField(typeof(Prm), "Delivery_name")]
    [MappableField("COMP.LEVNAMN", typeof(Prm), "Delivery_name")]
    public string DeliveryName { get; set; }

    [ConnectedField(typeof(Prm), "Delivery_address")]
    [MappableField("COMP.LEVADR1", typeof(Prm), "Delivery_address")]
    public string DeliveryAddress1 { get; set; }

    /// <summary>
    /// The ConnectedField column and the MappableField column are the same here, so reading and
    /// mapping use the same Prm column.
    /// </summary>
    [ConnectedField(typeof(Prm), "Delivery_address2")]
    [MappableField("COMP.LEVADR2", typeof(Prm), "Delivery_address2")]
    public string DeliveryAddress2 { get; set; }

    [ConnectedField(typeof(Prm), "Delivery_city")]
    [MappableField("COMP.LEVORT", typeof(Prm), "Delivery_city")]
    public string DeliveryCity { get; set; }

    [ConnectedField(typeof(Prm), "Delivery_zipcode")]
    [MappableField("COMP.LEVPOSTNR", typeof(Prm), "Delivery_zipcode")]
    public string DeliveryZipCode { get; set; }

    [ConnectedField(typeof(Prm), "Delivery_code_of_country")]
    [MappableField("COMP.LEVLANDKOD", typeof(Prm), "Delivery_code_of_country")]
    public string DeliveryCountryCode { get; set; }

    [ConnectedField(typeof(Prm), "Organisation_number")]
    [MappableField("COMP.ORGNO", typeof(Prm), "Organisation_number")]
    public string OrgNo { get; set; }

    [ConnectedField(typeof(Prm), "Vat_number")]
    [MappableField("COMP.VAT", typeof(Prm), "Vat_number")]
    public string VatNo { get; set; }

    [ConnectedField(typeof(Prm), "Delivery_eanloc")]
    [MappableField("COMP.LEVEANLOC", typeof(Prm), "Delivery_eanloc")]
    public string DeliveryGLN { get; set; }

    [ConnectedField(typeof(Prm), "Email")]
    [MappableField("COMP.EMAIL", typeof(Prm), "Email")]
    public string Email { get; set; }

    [ConnectedField(typeof(Prm), "Fax")]
    [MappableField("COMP.FAX", typeof(Prm), "Fax")]
    public string Fax { get; set; }

    [ConnectedField(typeof(Prm), "Delivery_telephone")]
    [MappableField("COMP.DELPHONE1", typeof(Prm), "Delivery_telephone")]
    public string DeliveryPhone { get; set; }

    [ConnectedField(typeof(Prm), "Telephone")]
    [MappableField("COMP.TELEPHONE1", typeof(Prm), "Telephone")]
    public string Telephone { get; set; }

    [ConnectedField(typeof(Prm), "Telephone2")]
    [MappableField("COMP.TELEPHONE2", typeof(Prm), "Telephone2")]
    public string Telephone2 { get; set; }

    [ConnectedField(typeof(Prm), "Delivery_reference")]
    [MappableField("COMP.REFERENS", typeof(Prm), "Delivery_reference")]
    public string DeliveryReference { get; set; }


    /// <summary>
    /// Reads the company data from the database and returns a new instance on every call, not a
    /// cached one.
    /// </summary>
    internal static CompanyData Create()
    {
      // Registration comes first, because the field lookup and the row mapping below both go
      // through SQLFieldsHelper using this same type.
      SQLFieldsHelper.BuildReflectionTypes(typeof(CompanyData));

      var fields = SQLFieldsHelper.GetSQLFields(typeof(CompanyData));


      CompanyData defaultData = null;


      // If the helper returns the fields Name and City, this gives " select Name,City from prm ".
      // There is no where clause, so every prm row is returned.
      string select = " select " + string.Join(",", fields) + " from prm ";
      using (var odbc = BELNOLIO.Adk.AdkUtils.GetSQLHelper(true))
      {
        using (var tbl = odbc.GetAsTable(select))
        {
          // Only the first row is used, so prm must return at least one row, and any extra rows
          // are ignored.
          var row = tbl.Rows[0];
          defaultData = new CompanyData();
          // The helper copies the row's values into the properties of the new instance.
          SQLFieldsHelper.MapTableRowTo(row, defaultData);
        }
      }
      return defaultData;

    }
  }
}
