using OneClickShipLib.Settings;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace OneClickShipLib.Models
{
    /// <summary>
    /// The shipment numbers whose label or document PDFs lie in the direct-print folder
    /// (files named ShipmentNo_&lt;no&gt;_PdfId_&lt;id&gt;_&lt;description&gt;.pdf).
    /// </summary>
    public static class PDFFiles
    {
        private const string Prefix = "ShipmentNo_";
        private const string IdSeparator = "_PdfId_";

        public static List<string> ShipmentNos { get; private set; } = new List<string>();

        /// <summary>
        /// Rereads the folder. Without a folder, or a folder that does not exist, the list is
        /// empty.
        /// </summary>
        public static void LoadShipmentIdsFromPDFFiles()
        {
            var folder = SettingsModel.Instance.DirectPrintFolder;
            if (string.IsNullOrWhiteSpace(folder) || !Directory.Exists(folder))
            {
                ShipmentNos = new List<string>();
                return;
            }

            ShipmentNos = Directory.GetFiles(folder, Prefix + "*.pdf")
                .Select(Path.GetFileNameWithoutExtension)
                .Select(name => name.Substring(Prefix.Length))
                .Select(rest => rest.IndexOf(IdSeparator, StringComparison.Ordinal) >= 0 ? rest.Substring(0, rest.IndexOf(IdSeparator, StringComparison.Ordinal)) : rest)
                .Where(no => !string.IsNullOrWhiteSpace(no))
                .Distinct()
                .ToList();
        }
    }
}
