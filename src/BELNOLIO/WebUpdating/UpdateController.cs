using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace BELNOLIO.WebUpdating
{
    /// <summary>
    /// Looks for and downloads new versions of an application from the maker's update server.
    /// The server answers, under the address in the UpdateServerURI setting:
    /// <list type="bullet">
    /// <item>GET webupdate/{appId}/versioninfo: &lt;VersionInfo&gt;&lt;AppId/&gt;&lt;Version/&gt;&lt;Files&gt;&lt;File&gt;name&lt;/File&gt;...&lt;/Files&gt;&lt;/VersionInfo&gt;</item>
    /// <item>GET webupdate/{appId}/files/{name}: the file.</item>
    /// </list>
    /// </summary>
    public class UpdateController
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UpdateController));

        private static UpdateController instance;

        private readonly HttpClient http = new HttpClient() { Timeout = TimeSpan.FromMinutes(10) };

        /// <summary>
        /// Created on first access, then reused.
        /// </summary>
        public static UpdateController Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new UpdateController();
                }
                return instance;
            }
        }

        /// <summary>
        /// Base address of the update server; from the UpdateServerURI setting.
        /// </summary>
        public Uri ServerUri { get; set; } = new Uri(Properties.Settings.Default.UpdateServerURI);

        /// <summary>
        /// Raised for every block of a file received by <see cref="FetchUpdate"/>, on the download thread.
        /// </summary>
        public event EventHandler<DownloadProgressInfoArgs> OnDownloadProgress;

        /// <summary>
        /// The newer version found by the last <see cref="SearchForUpdate"/>; null when none was found.
        /// </summary>
        public string FoundVersion { get; private set; }

        /// <summary>
        /// Full paths of the files downloaded by the last <see cref="FetchUpdate"/>, the setup file first.
        /// </summary>
        public string[] FoundFiles { get; private set; } = new string[0];

        /// <summary>
        /// Asks the server for the application's current version and compares it with the version of
        /// exeName in the program folder. True when the server's version is newer.
        /// </summary>
        public async Task<bool> SearchForUpdate(string appId, string exeName)
        {
            FoundVersion = null;
            Version installed = Normalize(GetInstalledVersion(exeName));
            VersionInfo info = await GetVersionInfo(appId).ConfigureAwait(false);

            log.Info($"Update check for {appId}: installed {installed}, server {info.Version}");
            if (Normalize(info.Version) > installed)
            {
                FoundVersion = info.Version.ToString();
                return true;
            }
            return false;
        }

        /// <summary>
        /// The folder updates of the application are downloaded to, in the user's local application data.
        /// </summary>
        /// <param name="create">Create the folder when it does not exist.</param>
        public string GetWorkFolder(string appId, bool create)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BELNOLIO", "Updates", appId);
            if (create && !Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            return folder;
        }

        /// <summary>
        /// Downloads the files of the application's current version into folder, reporting progress
        /// through <see cref="OnDownloadProgress"/>, and lists them in <see cref="FoundFiles"/>.
        /// </summary>
        public async Task FetchUpdate(string appId, string folder)
        {
            FoundFiles = new string[0];
            VersionInfo info = await GetVersionInfo(appId).ConfigureAwait(false);
            if (info.Files.Count == 0)
            {
                throw new Exception($"Uppdateringsservern har inga filer för {appId} {info.Version}.");
            }

            Directory.CreateDirectory(folder);
            List<string> downloaded = new List<string>();
            foreach (string name in info.Files)
            {
                // The server names the files; only the name part is used locally.
                string target = Path.Combine(folder, Path.GetFileName(name));
                await DownloadFile(new Uri(ServerUri, $"webupdate/{Uri.EscapeDataString(appId)}/files/{Uri.EscapeDataString(name)}"), target).ConfigureAwait(false);
                downloaded.Add(target);
            }

            FoundVersion = info.Version.ToString();
            FoundFiles = downloaded.ToArray();
            log.Info($"Downloaded {FoundFiles.Length} file(s) of {appId} {FoundVersion} to {folder}");
        }

        private async Task DownloadFile(Uri address, string target)
        {
            string name = Path.GetFileName(target);
            string partFile = target + ".part";
            using (HttpResponseMessage response = await http.GetAsync(address, HttpCompletionOption.ResponseHeadersRead).ConfigureAwait(false))
            {
                EnsureSuccess(response, address);
                long? length = response.Content.Headers.ContentLength;
                using (Stream source = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
                using (FileStream destination = new FileStream(partFile, FileMode.Create, FileAccess.Write))
                {
                    byte[] buffer = new byte[16384];
                    long received = 0;
                    int read;
                    while ((read = await source.ReadAsync(buffer, 0, buffer.Length).ConfigureAwait(false)) > 0)
                    {
                        await destination.WriteAsync(buffer, 0, read).ConfigureAwait(false);
                        received += read;
                        OnDownloadProgress?.Invoke(this, new DownloadProgressInfoArgs(name, received, Math.Max(length ?? received, received)));
                    }
                    if (length.HasValue && received != length.Value)
                    {
                        throw new IOException($"Hämtningen av {name} avbröts ({received} av {length} byte).");
                    }
                }
            }
            if (File.Exists(target))
            {
                File.Delete(target);
            }
            File.Move(partFile, target);
        }

        private async Task<VersionInfo> GetVersionInfo(string appId)
        {
            Uri address = new Uri(ServerUri, $"webupdate/{Uri.EscapeDataString(appId)}/versioninfo");
            using (HttpResponseMessage response = await http.GetAsync(address).ConfigureAwait(false))
            {
                EnsureSuccess(response, address);
                string body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                XElement root = XDocument.Parse(body).Root;
                if (!Version.TryParse((string)root.Element("Version"), out Version version))
                {
                    throw new Exception($"Uppdateringsservern svarade med ett felaktigt versionsnummer för {appId}.");
                }
                return new VersionInfo
                {
                    Version = version,
                    Files = root.Element("Files")?.Elements("File").Select(f => f.Value.Trim()).Where(f => f.Length > 0).ToList() ?? new List<string>()
                };
            }
        }

        private static void EnsureSuccess(HttpResponseMessage response, Uri address)
        {
            if (!response.IsSuccessStatusCode)
            {
                throw new Exception($"Uppdateringsservern svarade {(int)response.StatusCode} {response.ReasonPhrase} på {address}.");
            }
        }

        /// <summary>
        /// Version of exeName in the program folder; the entry program's version when the file is not there.
        /// </summary>
        private static Version GetInstalledVersion(string exeName)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(exeName ?? string.Empty));
            if (!string.IsNullOrEmpty(exeName) && File.Exists(path))
            {
                try
                {
                    return AssemblyName.GetAssemblyName(path).Version;
                }
                catch (BadImageFormatException)
                {
                    FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(path);
                    return new Version(fvi.FileMajorPart, fvi.FileMinorPart, fvi.FileBuildPart, fvi.FilePrivatePart);
                }
            }
            Assembly entry = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            return entry.GetName().Version;
        }

        /// <summary>
        /// Missing parts count as 0, so 1.2 and 1.2.0.0 are the same version.
        /// </summary>
        private static Version Normalize(Version v)
        {
            return new Version(v.Major, v.Minor, Math.Max(v.Build, 0), Math.Max(v.Revision, 0));
        }

        private class VersionInfo
        {
            public Version Version;
            public List<string> Files;
        }
    }
}
