/*
 * Binds a SettingsModel to the SettingsDialog base. The constructor adds one row per listed
 * property, in this order. DataSource passes the model to and from the base's Bound, which reads
 * the values into the fields at once. Each property name is looked up on SettingsModel by
 * reflection, so a name that doesn't match exactly gets no row, only a log warning.
 */
using OneClickShipLib.Settings;

namespace OneClickShip
{
    /// <summary>
    /// Company settings (Inställningar / Företagsinställningar): how shipments are made, where
    /// labels are saved, and what is written back to the order.
    /// </summary>
    public class GeneralSettings : SettingsDialog
    {
        public GeneralSettings() : base(typeof(SettingsModel))
        {
            this.Name = "GeneralSettings";
            this.Text = "Företagsinställningar";
            AddField("ShipmentType", "Sändningstyp");
            AddField("UsePreparedShipment", "Använd förberedd sändning");
            // Adds a browse button that writes the chosen folder into this text box.
            AddField("DirectPrintFolder", "Filkatalog direktutskrift", browseFolder: true);
            AddField("DefaultCountryCode", "Landskod om landskod saknas");
            AddField("AdminTransporterIdentifier", "Transportör väljs efter");
            AddField("CreateKolliMode", "Kollin skapas");
            AddField("SaveShipmentNo", "Spara sändningsnr");
            AddField("UseLabelShipmentNoInVA", "Läs sändningsnr ur lokal anmärkning");
            AddField("DeletePreviousTxtFromLocalRemark", "Ta bort tidigare text i lokal anmärkning");
            AddField("OrderSetDelivered", "Markera ordern som levererad");
            AddField("OrderCreateInvoice", "Skapa faktura av ordern");
            AddField("OrderCreateCashNote", "Skapa kontantnota av ordern");
            // Matched verbatim against the model's property, so the name must keep the model's
            // spelling.
            AddField("SetCahsNotePrinted", "Markera kontantnotan som utskriven");
            AddField("OrderSetExtraDoc", "Extra dokument på ordern");
            AddField("AdminStockReservationDateMode", "Reservationsdatum i lager");
            AddField("OrderWarnIfInvoiced", "Varna om ordern är fakturerad");
            AddField("OrderWarnIfIDelivered", "Varna om ordern är levererad");
        }

        public SettingsModel DataSource
        {
            // Bound is set only through this typed setter, so the cast holds.
            get { return (SettingsModel)Bound; }
            set { Bound = value; }
        }
    }
}
