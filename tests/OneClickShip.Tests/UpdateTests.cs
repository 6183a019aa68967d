/*
 * Tests the update check and the licence handling against a local HTTP server process that is
 * started for each test. The update tests point the shared UpdateController.Instance at that
 * server, ask whether the server's version is newer than the app's assembly, and, if it is,
 * download the setup file and check the progress events. The licence tests point the static
 * licence server address at the same server and drive the registration form through its named
 * controls. They also check that a refused key, an unsigned licence file or a missing licence
 * turns nothing on. UpdateServerStandIn picks a free loopback port, launches the server, waits
 * until it reports that it is listening, and kills it on Dispose.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BELNOLIO.License;
using BELNOLIO.WebUpdating;
using OneClickShipLib.Controllers;
using OneClickShipLib.Settings;
using Xunit;

namespace OneClickShip.Tests
{
    /// <summary>
    /// Updates against the update-server stand-in (stubs/UpdateServer), and the licence check.
    /// </summary>
    public class UpdateTests
    {
        private const string AppId = OneClickShipLib.Defs.AppID;

        /// <summary>
        /// The file whose version the update check compares with, as the program names its exe.
        /// </summary>
        private const string ExeName = "OneClickShipLib.dll";

        [Fact]
        public async Task UpdateCheckFindsNewerVersionAndDownloadsTheSetupFileWithProgress()
        {
            using (var server = UpdateServerStandIn.Start("--version", "99.1.0.0"))
            {
                // Instance is shared by every test, so each test sets ServerUri itself and does
                // not rely on an earlier one.
                UpdateController updater = UpdateController.Instance;
                updater.ServerUri = server.Uri;
                var progress = new List<DownloadProgressInfoArgs>();
                // Progress events may arrive on other threads, so additions to the list are
                // locked.
                EventHandler<DownloadProgressInfoArgs> onProgress = (s, e) => { lock (progress) progress.Add(e); };
                updater.OnDownloadProgress += onProgress;
                try
                {
                    Assert.True(await updater.SearchForUpdate(AppId, ExeName));
                    Assert.Equal("99.1.0.0", updater.FoundVersion);

                    string folder = updater.GetWorkFolder(AppId, true);
                    await updater.FetchUpdate(AppId, folder);

                    string setupFile = Assert.Single(updater.FoundFiles);
                    Assert.Equal(Path.Combine(folder, "OneClickShipSetup.msi"), setupFile);
                    long size = new FileInfo(setupFile).Length;
                    Assert.True(size > 0);
                    // More than one event means progress was reported during the download and not
                    // only once at the end.
                    Assert.True(progress.Count > 1);
                    Assert.Equal(size, progress.Last().BytesDownloaded);
                    Assert.All(progress, p => Assert.Equal(size, p.TotalBytes));
                    File.Delete(setupFile);
                }
                finally
                {
                    // Removing the handler keeps it from staying attached to the shared instance
                    // and collecting events in later tests.
                    updater.OnDownloadProgress -= onProgress;
                }
            }
        }

        [Fact]
        public async Task UpdateCheckFindsNothingWhenTheServersVersionIsNotNewer()
        {
            // The server is told to report exactly the installed assembly's version, so this
            // checks that an equal version does not count as newer.
            Version installed = AssemblyName.GetAssemblyName(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ExeName)).Version;
            using (var server = UpdateServerStandIn.Start("--version", installed.ToString()))
            {
                UpdateController updater = UpdateController.Instance;
                updater.ServerUri = server.Uri;

                Assert.False(await updater.SearchForUpdate(AppId, ExeName));
                Assert.Null(updater.FoundVersion);
            }
        }

        [Fact]
        public void LicenceRegistrationIsRefusedAndTheLicenceStaysInvalid()
        {
            string dir = NewTempFolder();
            string licenseFile = Path.Combine(dir, "license.xml");
            // The licence server address is static, so the test saves it here and restores it in
            // finally to leave other tests unaffected.
            Uri oldServer = BELNOLIOLicence.LicenseServerUri;
            using (var server = UpdateServerStandIn.Start())
            using (var form = new FormRegisterSoftware())
            {
                try
                {
                    BELNOLIOLicence.LicenseServerUri = server.Uri;
                    // The nested App = { ... } initializer sets members on the existing App object
                    // instead of replacing it.
                    form.Lizzie = new BELNOLIOLicence(licenseFile) { App = { appname = "OneClickShip", users = "1", version = "1.0" } };
                    bool validRaised = false;
                    form.Lizzie.OnValidLicense += (s, e) => validRaised = true;
                    form.Show();

                    Label status = (Label)form.Controls.Find("lblStatus", true).Single();
                    Assert.Equal("Det finns ingen giltig licens.", status.Text);

                    ((TextBox)form.Controls.Find("tbKey", true).Single()).Text = "ingen-giltig-nyckel";
                    ((Button)form.Controls.Find("btnRegister", true).Single()).PerformClick();
                    // The status label changes only after the registration attempt completes. The
                    // loop therefore pumps window messages every 20 ms until the text changes or
                    // 20 seconds have passed.
                    var until = DateTime.Now.AddSeconds(20);
                    while (status.Text == "Det finns ingen giltig licens." && DateTime.Now < until)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }

                    // After a refusal the form must stay open, no licence file may be written, and
                    // the licence must still fail validation without raising OnValidLicense.
                    Assert.Contains("nekade", status.Text);
                    Assert.True(form.Visible);
                    Assert.False(File.Exists(licenseFile));
                    Assert.False(form.Lizzie.Validate());
                    Assert.False(validRaised);
                }
                finally
                {
                    BELNOLIOLicence.LicenseServerUri = oldServer;
                    form.Close();
                }
            }
        }

        [Fact]
        public void LicenceFileWithoutTheMakersSignatureTurnsNoFeatureOn()
        {
            string licenseFile = Path.Combine(NewTempFolder(), "license.xml");
            // The file lists both features as true but carries no signature, so validation must
            // fail and each feature must still read as false.
            File.WriteAllText(licenseFile,
                "<License><App appname=\"OneClickShip\" users=\"1\" version=\"1.0\" />" +
                "<Features><Feature name=\"ANPASSADE\">true</Feature><Feature name=\"TULLDEKL\">true</Feature></Features></License>");
            var licence = new BELNOLIOLicence(licenseFile) { App = { appname = "OneClickShip", users = "1", version = "1.0" } };
            bool validRaised = false;
            licence.OnValidLicense += (s, e) => validRaised = true;

            Assert.False(licence.Validate());
            Assert.False(licence.GetFeatureAsBool("TULLDEKL"));
            Assert.False(licence.GetFeatureAsBool("ANPASSADE"));
            Assert.False(validRaised);
        }

        [Fact]
        public void LibraryLicenceCheckRefusesWithoutAGenuineLicence()
        {
            // Pointing the data path at a new empty folder means no licence file can be found
            // there.
            SettingsModel.DataPath = NewTempFolder();
            LicenseController.AdministrativeMode = false;

            // Without a valid licence, both the general check and a single capability check throw
            // plain Exceptions, and each has its own message.
            Exception invalid = Assert.Throws<Exception>(() => LicenseController.ValidateOneClickShipLicense());
            Assert.Equal("Invalid license", invalid.Message);
            Exception denied = Assert.Throws<Exception>(() => LicenseController.CanDo(LicenseCapabilities.CustomsDeclaration));
            Assert.Contains("Felaktig licens", denied.Message);
        }

        private static string NewTempFolder()
        {
            // The "N" format gives 32 hex digits without hyphens, so each call creates a folder of
            // its own.
            string dir = Path.Combine(Path.GetTempPath(), "ocs-licence-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Runs stubs/UpdateServer on a free port of 127.0.0.1 for one test.
        /// </summary>
        private sealed class UpdateServerStandIn : IDisposable
        {
            private readonly Process process;

            private UpdateServerStandIn(Process process, int port)
            {
                this.process = process;
                Uri = new Uri($"http://127.0.0.1:{port}/");
            }

            public Uri Uri { get; }

            public static UpdateServerStandIn Start(params string[] options)
            {
                int port;
                // Binding to port 0 lets the OS choose a free port. The listener is stopped at
                // once so the server process can bind that port itself.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();

                string exe = FindExe();
                string arguments = port + " " + string.Join(" ", options.Select(o => "\"" + o + "\""));
                // On Mono the executable is run through the mono launcher, with the quoted exe
                // path placed before the arguments.
                bool onMono = Type.GetType("Mono.Runtime") != null;
                var info = new ProcessStartInfo(onMono ? "mono" : exe, onMono ? "\"" + exe + "\" " + arguments : arguments)
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                };
                var listening = new ManualResetEventSlim();
                var process = new Process() { StartInfo = info };
                // Start returns only once the server has written a stdout line containing
                // "listening". A request sent before that point could find no listener.
                process.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.Contains("listening")) listening.Set(); };
                // Standard error is read and discarded so that the redirected pipe keeps draining.
                process.ErrorDataReceived += (s, e) => { };
                process.Start();
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                if (!listening.Wait(TimeSpan.FromSeconds(30)))
                {
                    // The process may already have exited, in which case Kill throws
                    // InvalidOperationException, which is ignored.
                    try { process.Kill(); } catch (InvalidOperationException) { }
                    throw new Exception("The update server stand-in did not start: " + exe);
                }
                return new UpdateServerStandIn(process, port);
            }

            /// <summary>
            /// The stand-in as the solution build leaves it: beside the test project's output when built
            /// with a BuildRoot, else in stubs/UpdateServer/bin.
            /// </summary>
            private static string FindExe()
            {
                string baseDir = AppDomain.CurrentDomain.BaseDirectory;
                string[] candidates =
                {
                    Path.Combine(baseDir, "..", "..", "..", "UpdateServer", "Debug", "net48", "UpdateServer.exe"),
                    Path.Combine(baseDir, "..", "..", "..", "..", "..", "stubs", "UpdateServer", "bin", "Debug", "net48", "UpdateServer.exe"),
                };
                // The candidates are checked in order and the first existing file wins. If neither
                // exists, the error names the second path.
                string found = candidates.Select(Path.GetFullPath).FirstOrDefault(File.Exists);
                if (found == null)
                {
                    throw new FileNotFoundException("Build stubs/UpdateServer first (it is in OneClickShip.slnx).", candidates[1]);
                }
                return found;
            }

            public void Dispose()
            {
                try
                {
                    // Kill runs only while the process is still running, and the wait for it to
                    // exit is capped at 5 seconds.
                    if (!process.HasExited)
                    {
                        process.Kill();
                        process.WaitForExit(5000);
                    }
                }
                catch (InvalidOperationException)
                {
                }
                // The Process object is disposed even when killing it threw.
                process.Dispose();
            }
        }
    }
}
