/*
 * Holds Swedish user-facing messages as public static strings: missing recipient country code, no
 * product code chosen, unrecognised transporter, and a shipment created with errors or warnings.
 */
namespace OneClickShipLib
{
    class Translations
    {
        public static string ERR_MISSING_COUNTRY = "Mottagaren saknar landskod";
        public static string ERR_MISSING_PRODUCT_CODE = "Ingen produktkod är vald";
        public static string ERR_MISSING_TRANSPORTER_FOR_PRODUCT = "Produktkod är satt, och transportörenskundnummer är satt, men vi känner inte igen vem transportören är.\r\nLägg till denna i excelfil eller uppdatera excelfil.";

        public static string ERR_SHIPMENT_SENT_WITH_ERRORS = "Sändning skapades, men innehöll fel.";
        public static string ERR_SHIPMENT_SENT_WITH_WARNINGS = "Sändning skapades, men innehöll warningar.";
    }
}
