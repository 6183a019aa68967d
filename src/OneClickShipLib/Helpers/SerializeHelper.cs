using log4net;
using OneClickShipLib.Settings;
using System;
using System.IO;
using System.Text;

namespace OneClickShipLib.Helpers
{
    /// <summary>
    /// Keeps a copy of the JSON sent to and received from Unifaun (setting SerializeJSON), one
    /// file per message in the Logs\json folder under the data folder.
    /// </summary>
    public static class SerializeHelper
    {
        private static readonly ILog logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private static readonly object fileLock = new object();
        private static int counter;

        /// <summary>
        /// Writes the text as it is. A failed write is only logged, so it never stops a shipment.
        /// </summary>
        public static void Serialize(string json, string name = "")
        {
            try
            {
                var folder = Path.Combine(SettingsModel.DataPath ?? string.Empty, Defs.GetFolderName(Defs.ApplicationFolders.Logs), "json");
                Directory.CreateDirectory(folder);
                lock (fileLock)
                {
                    counter++;
                    var file = Path.Combine(folder, $"{DateTime.Now:yyyyMMdd_HHmmss_fff}_{counter}{(string.IsNullOrWhiteSpace(name) ? string.Empty : "_" + name)}.json");
                    File.WriteAllText(file, json ?? string.Empty, Encoding.UTF8);
                }
            }
            catch (Exception ex)
            {
                logger.Warn("Failed to keep a copy of the json", ex);
            }
        }
    }
}
