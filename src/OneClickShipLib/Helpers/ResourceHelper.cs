using System;
using System.IO;
using System.Net;

namespace OneClickShipLib.Helpers
{
    public static class ResourceHelper
    {
        /// <summary>
        /// Downloads the resource into the folder under the last segment of its address, replacing
        /// a file of that name. Returns the file's path.
        /// </summary>
        public static string Download(string folder, string uri)
        {
            var address = new Uri(uri);
            Directory.CreateDirectory(folder);
            var file = Path.Combine(folder, Path.GetFileName(address.LocalPath));
            using (var client = new WebClient())
            {
                client.DownloadFile(address, file);
            }
            return file;
        }
    }
}
