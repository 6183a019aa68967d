/*
 * Saves a dispatcher collection to an XML file and reads it back using one serializer shape, a
 * List of Dispatcher, so files written by Export load through LoadFile. It also downloads a
 * preconfigured dispatcher file into the application's download folder.
 */
using log4net;
using CalraNor.Models;
using OneClickShipLib.Models;
using OneClickShipLib.Settings;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace OneClickShip.Helpers
{
    class DispatcherImportExportController
    {
        internal static void Export(string filename, IEnumerable<Dispatcher> data)
        {
            // The input is copied into a List because the serializer is built for List of
            // Dispatcher, not for any IEnumerable.
            List<Dispatcher> dispatchers = new List<Dispatcher>();
            dispatchers.AddRange(data);
            XmlSerializer mySerializer = new XmlSerializer(typeof(List<Dispatcher>));
            // StreamWriter replaces any existing file at this path.
            using (TextWriter writer = new StreamWriter(filename))
            {
                mySerializer.Serialize(writer, dispatchers);
                writer.Close();
            }
        }
        internal static IEnumerable<Dispatcher> LoadFile(string filename)
        {
            XmlSerializer mySerializer = new XmlSerializer(typeof(List<Dispatcher>));
            using (TextReader writer = new StreamReader(filename))
            {
                return (List<Dispatcher>)mySerializer.Deserialize(writer);
            }

        }

        internal static void DownloadExportFile()
        {
            OneClickShipLib.Helpers.ResourceHelper.Download(FilesystemHelper.GetApplicationFolder(Defs.ApplicationFolders.Download), Defs.PRECONFIGURED_DISPATCHERS_URI);
        }
    }
}
