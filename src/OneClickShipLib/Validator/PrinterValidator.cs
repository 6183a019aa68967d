/*
 * Checks whether printers are configured by testing that PrinterSettingsModel.Instance holds a
 * non-blank document, label or command-line printer setting. HasAnyValidPrinter is true when any
 * one of the three is set. Only the setting text is tested, not whether the printer exists.
 */
using OneClickShipLib.Settings;

namespace OneClickShipLib.Validator
{
    public static class PrinterValidator
    {
        public static bool HasAnyValidPrinter()
        {
            return HasADocumentPrinter() || HasALabelPrinter() || HasACommandLinePrinter();
        }

        public static bool HasALabelPrinter()
        {
            return !string.IsNullOrWhiteSpace(PrinterSettingsModel.Instance.PrinterLabel);
        }

        public static bool HasADocumentPrinter()
        {
            return !string.IsNullOrWhiteSpace(PrinterSettingsModel.Instance.PrinterDoc);
        }

        public static bool HasACommandLinePrinter()
        {
            return !string.IsNullOrWhiteSpace(PrinterSettingsModel.Instance.CommandLinePrinterSetting);
        }
    }
}
