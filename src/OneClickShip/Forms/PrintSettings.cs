using OneClickShipLib.Settings;
using System;
using System.Collections.Generic;

namespace OneClickShip
{
    /// <summary>
    /// Printer settings (Inställningar / Utskriftsinställningar): label and document printers and
    /// their formats.
    /// </summary>
    public class PrintSettings : SettingsDialog
    {
        public PrintSettings() : base(typeof(PrinterSettingsModel))
        {
            this.Name = "PrintSettings";
            this.Text = "Utskriftsinställningar";

            // A failed printer lookup leaves only free text, so a name can still be typed.
            IList<string> printers = new List<string>();
            try
            {
                printers = PrinterSettingsModel.Instance.GetAvailablePrinters();
            }
            catch (Exception ex)
            {
                logger.Error("Failed to list printers", ex);
            }

            AddField("PrinterLabel", "Skrivare etikett", printers);
            AddField("PrintLabelFormat", "Format etikett");
            AddField("PrinterDoc", "Skrivare dokument", printers);
            AddField("PrintDocFormat", "Format dokument");
            AddField("ReversePageOrientation", "Vänd utskrift 180 grader");
            AddField("PrintDocumentFromRetur", "Skriv ut fraktdokument vid retursändning");
        }

        public PrinterSettingsModel DataSource
        {
            get { return (PrinterSettingsModel)Bound; }
            set { Bound = value; }
        }
    }
}
