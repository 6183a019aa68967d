/*
 * Lists the sources a mapped field can take its value from, with Swedish display text in
 * Description attributes. The negative values are not tables: None, FixedValue and Default. Values
 * 0 to 13 select company, order, customer, contact, address or dispatcher data.
 */
using System.ComponentModel;

namespace OneClickShipLib.Models
{
    public enum MappableTables
    {
        [Description("Rör ej")]
        None = -3,
        [Description("Fast värde")]
        FixedValue = -2,
        [Description("Standard")]
        Default = -1,
        [Description("Ert företag")]
        Company = 0,
        [Description("Order")]
        Order = 1,
        [Description("Orderrad")]
        OrderRow = 2,
        [Description("Kunden")]
        Customer = 3,
        [Description("Kontakt via er referens på order")]
        OrderYourReference = 4,
        /// <summary>
        /// This member has value 13 but is declared between 4 and 5, so ordering by value differs
        /// from the declared order.
        /// </summary>
        [Description("Kontakt via er referens på kund")]
        CustomerYourReference = 13,
        [Description("Länkad leveransadress.")]
        ChosenDeliveryAddress = 5,
        [Description("Speditör")]
        Dispatcher = 6,
        [Description("Beräknad leveransadress")]
        CalculatedDeliveryAddress = 7,
        /// <summary>
        /// Values 8 to 12 select contacts found through the mobile/SMS settings for order, extra
        /// document, dispatch note, invoice and invoice extra document.
        /// </summary>
        [Description("Kontakt som hämtats via inställningar för mobil / SMS: Order ")]
        OrderContact = 8,
        [Description("Kontakt som hämtats via inställningar för mobil / SMS: Extra dokument ")]
        OrderContactExtraDoc = 9,
        [Description("Kontakt som hämtats via inställningar för mobil / SMS: Följesedel ")]
        OrderContactDispatchNote = 10,
        [Description("Kontakt som hämtats via inställningar för mobil / SMS: Faktura")]
        InvoiceContact = 11,
        [Description("Kontakt som hämtats via inställningar för mobil / SMS: Faktura Extra dokument")]
        InvoiceContactExtraDoc = 12
    }
}
