using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Odbc;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using BELNOLIO.WebUpdating;
using CalraNor.Helpers;
using OneClickShip.Controllers;
using OneClickShip.Models;
using OneClickShipLib.Models;
using OneClickShipLib.Settings;
using OneClickShipLib.Unifaun;
using Xunit;

namespace OneClickShip.Tests
{
    /// <summary>
    /// The backstage and Help jobs that reach outside the program, through ApplicationController as
    /// MainForm's handlers call it: dispatcher definitions from the update-server stand-in, their
    /// export, package types from the Unifaun stand-in into the stand-in company, and remote support.
    /// The modal windows are answered by a WinForms timer on the test thread, as a user would.
    /// </summary>
    [Collection("Settings")]
    public class BackstageTests : IClassFixture<ShippingTests.UnifaunStandIn>, IDisposable
    {
        private readonly string dir = LibraryTests.NewTempFolder();
        private readonly SettingsBase programSettings;
        private readonly object programDataPath;

        public BackstageTests(ShippingTests.UnifaunStandIn unifaun)
        {
            // The program's DataPath setting (start.sh writes it into the config) and the library's
            // data folder, as Program.Main joins them.
            programSettings = (SettingsBase)typeof(ApplicationController).Assembly.GetType("OneClickShip.Properties.Settings")
                .GetProperty("Default", BindingFlags.Static | BindingFlags.Public).GetValue(null);
            programDataPath = programSettings["DataPath"];
            programSettings["DataPath"] = dir;
            SettingsModel.DataPath = dir;
            SettingsModel.Load();
            SettingsModel.Instance.TAApiKey = ShippingTests.UnifaunStandIn.ApiKey;
        }

        public void Dispose()
        {
            programSettings["DataPath"] = programDataPath;
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        [Fact]
        public void ImportDispatchers_AddsTheChosenFromTheServerAndASecondImportReplacesThem()
        {
            string file = Path.Combine(dir, "Download", "importdispatchers.xml");
            string old = Path.ChangeExtension(file, "old");
            using (var server = UpdateServerStandIn.Start())
            {
                Uri before = UpdateController.Instance.ServerUri;
                UpdateController.Instance.ServerUri = server.Uri;
                try
                {
                    var seen = Answering(() => Call("BeginImport"), f =>
                    {
                        var list = Find<ListView>(f, "listView1");
                        Assert.Equal(new[] { "PLAB-P19", "DHLFREIGHTSE-ASPO" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                        Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.Equal("Nej", i.SubItems[2].Text));
                        list.Items[0].Checked = true;
                        Find<Button>(f, "okButton").PerformClick();
                    });
                    Assert.Equal(new[] { "ImportTemplateForm" }, seen);
                    Dispatcher imported = Assert.Single(SettingsModel.Instance.DispatcherSettings);
                    Assert.Equal("PLAB-P19", imported.ConfigTag);
                    Assert.Equal("P19", imported.ServiceCode);
                    Assert.True(imported.IsPreConfigured);
                    Assert.Equal(string.Empty, imported.Code);
                    Assert.False(File.Exists(file));
                    Assert.True(File.Exists(old));

                    // The user gives the imported definition its Visma dispatcher code; the same file
                    // is imported again (no file left, so it is downloaded without asking).
                    imported.Code = "PN";
                    seen = Answering(() => Call("BeginImport"), f =>
                    {
                        var list = Find<ListView>(f, "listView1");
                        Assert.Equal("Ja", list.Items[0].SubItems[2].Text);
                        list.Items[0].Checked = true;
                        Find<Button>(f, "okButton").PerformClick();
                    });
                    Assert.Equal(new[] { "ImportTemplateForm" }, seen);
                    Dispatcher replaced = Assert.Single(SettingsModel.Instance.DispatcherSettings);
                    Assert.NotSame(imported, replaced);
                    Assert.Equal("PN", replaced.Code);
                    Assert.Equal("PLAB-P19", replaced.ConfigTag);
                    // The .old of the first import stands, so this file is deleted instead.
                    Assert.False(File.Exists(file));
                    Assert.True(File.Exists(old));
                }
                finally
                {
                    UpdateController.Instance.ServerUri = before;
                }
            }
        }

        [Fact]
        public void ExportDispatchers_WritesTheCheckedOnesToAFileThatImportsBackTheSame()
        {
            SettingsModel.Instance.AddDispatcher(new Dispatcher { Code = "PN", VismaDispatcherName = "PostNord", ServiceCode = "P19", ServiceName = "MyPack Collect", ConfigTag = "PLAB-P19" });
            SettingsModel.Instance.AddDispatcher(new Dispatcher { Code = "DHL", VismaDispatcherName = "DHL", ServiceCode = "ASPO", ServiceName = "Service Point", ConfigTag = "DHLFREIGHTSE-ASPO" });
            SettingsModel.Instance.AddDispatcher(new Dispatcher { Code = "BUD", VismaDispatcherName = "Bud", ServiceCode = "BUD" });
            string target = Path.Combine(dir, "export.xml");

            var seen = Answering(() => Call("BeginExport"), f =>
            {
                if (f is ExportTemplateForm)
                {
                    var list = Find<ListView>(f, "listView1");
                    Assert.Equal(new[] { "PN", "DHL", "BUD" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                    list.Items[2].Checked = false;
                    Find<Button>(f, "okButton").PerformClick();
                }
                else
                {
                    // The save-file dialog: the file name typed in, then Save.
                    var dialog = (FileDialog)f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                        .Single(q => typeof(CommonDialog).IsAssignableFrom(q.FieldType)).GetValue(f);
                    Private<ComboBox>(dialog, "fileNameComboBox").Text = target;
                    Private<Button>(dialog, "openSaveButton").PerformClick();
                }
            });
            Assert.Equal("ExportTemplateForm", seen.First());

            var back = ((IEnumerable<Dispatcher>)typeof(ApplicationController).Assembly.GetType("OneClickShip.Helpers.DispatcherImportExportController")
                .GetMethod("LoadFile", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { target })).ToList();
            Assert.Equal(SettingsModel.Instance.DispatcherSettings.Take(2).Select(Xml), back.Select(Xml));
        }

        [Fact]
        public void ImportPackageTypes_ListsTheServersCodesAndPutsTheChosenIntoTheCompany()
        {
            using (var visma = new StandIn())
            {
                // As Program.Main loads the UI settings, cascades them to the library and loads the
                // package types in use (currentkollislag.xml beside the partners file).
                typeof(UISettings).GetProperty("Instance", BindingFlags.Static | BindingFlags.NonPublic)
                    .SetValue(null, new UISettings { CommonFiles = visma.CommonFiles, CompanyPath = visma.CompanyPath });
                typeof(ApplicationController).Assembly.GetType("OneClickShip.Program").GetMethod("CascadeToLib").Invoke(null, null);
                string current = Path.Combine(dir, "currentkollislag.xml");
                KodlistorHelper.Instance = new KodlistorHelper();
                KodlistorHelper.LoadCurrentPackageCodes(current);

                var seen = Answering(() => Call("ImportKollislag"), f =>
                {
                    if (f is ImportKollislagForm)
                    {
                        var list = Find<ListView>(f, "listView1");
                        Assert.Equal(new[] { "CLL", "HP", "HPL", "PC", "PE", "PKT", "PLL" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                        Assert.Equal(new[] { "PC" }, list.CheckedItems.Cast<ListViewItem>().Select(i => i.Text));
                        list.Items[2].Checked = true; // HPL
                        list.Items[4].Checked = true; // PE, already a package type in Visma
                        Find<Button>(f, "okButton").PerformClick();
                    }
                    else
                    {
                        Click(f, f.Text == "Importera kollislag till Visma" ? "Yes" : "OK");
                    }
                });
                Assert.Equal(new[] { "ImportKollislagForm", "Importera kollislag till Visma: Kollislag kommer att importeras till Visma, vill du fortsätta",
                    "Importera kollislag: Kollislag importerade till Visma (Levvillk, Kolliinfo.Förpackningstyp)." }, seen);

                Assert.True(File.Exists(Path.Combine(dir, "importpartnersservices.json")));
                using (var reader = new StreamReader(current))
                {
                    var saved = (List<PackageCode>)new XmlSerializer(typeof(List<PackageCode>)).Deserialize(reader);
                    Assert.Equal(new[] { "HPL", "PC", "PE" }, saved.Select(p => p.Id));
                }
                var terms = visma.Query("select KOD, TEXT from LEVVILLK order by KOD").Rows.Cast<DataRow>().ToDictionary(r => (string)r["KOD"], r => (string)r["TEXT"]);
                Assert.Equal("Halvpall", terms["HPL"]);
                Assert.Equal("Paket", terms["PC"]);
                Assert.Equal("EUR-pall", terms["PE"]);
                using (var connection = new OdbcConnection($"Driver=SQLite3;Database={Path.Combine(visma.CommonFiles, "common.db")}"))
                {
                    var types = new DataTable();
                    new OdbcDataAdapter("select TYP, BENAEMN, BESKRIVN from FORPTYP order by TYP", connection).Fill(types);
                    Assert.Equal(new[] { "HPL|Halvpall|Halvpall", "PC|Paket|Paket", "PE|Pall EUR|Pall EUR-format" },
                        types.Rows.Cast<DataRow>().Select(r => $"{r["TYP"]}|{r["BENAEMN"]}|{r["BESKRIVN"]}"));
                }
            }
        }

        [Fact]
        public void RemoteSupport_StartsTheProgramNamedInTheConfig()
        {
            string log = Path.Combine(dir, "remote.log");
            Environment.SetEnvironmentVariable("OCS_REMOTE_ASSISTANCE_LOG", log);
            // The program's appSettings entry (start.sh writes it into the program's config), added
            // to the configuration Mono's ConfigurationManager has loaded (it re-reads no file), so
            // the test config stays as built.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var loaded = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(system);
            loaded.AppSettings.Settings.Add(RemoteAssistanceHelper.SettingName, Path.Combine(LibraryTests.RepoRoot, "stubs", "RemoteAssistance", "remote-assistance.sh"));
            try
            {
                RemoteAssistanceHelper.LaunchRemoteAssistanceApp();
                for (int i = 0; i < 100 && !File.Exists(log); i++)
                {
                    Thread.Sleep(100);
                }
                Assert.Contains(" started ", File.ReadAllText(log));
            }
            finally
            {
                loaded.AppSettings.Settings.Remove(RemoteAssistanceHelper.SettingName);
                Environment.SetEnvironmentVariable("OCS_REMOTE_ASSISTANCE_LOG", null);
            }
        }

        private static void Call(string method)
        {
            typeof(ApplicationController).GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        }

        private static string Xml(Dispatcher d)
        {
            var text = new StringWriter();
            new XmlSerializer(typeof(Dispatcher)).Serialize(text, d);
            return text.ToString();
        }

        private static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        private static T Private<T>(object owner, string field)
        {
            return (T)owner.GetType().BaseType.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Clicks the button of a message box whose text is given.
        /// </summary>
        private static void Click(Form box, string button)
        {
            var buttons = (Button[])box.GetType().GetField("buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
            buttons.Single(b => b != null && b.Text.Replace("&", "") == button).PerformClick();
        }

        /// <summary>
        /// Runs the action while a timer on this thread hands each window that opens to answer,
        /// once. Returns the windows seen in order: a form by its Name, a message box as
        /// "caption: text". A failed answer closes the window and is rethrown after the action.
        /// </summary>
        private static List<string> Answering(Action action, Action<Form> answer)
        {
            var seen = new List<string>();
            var handled = new HashSet<Form>();
            Exception failed = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.Visible || !handled.Add(f))
                        {
                            continue;
                        }
                        var text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        seen.Add(text != null ? f.Text + ": " + text.GetValue(f) : f.Name);
                        // Answered after the tick returns, so a window it opens is seen by the next ticks.
                        f.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                answer(f);
                            }
                            catch (Exception ex)
                            {
                                failed = failed ?? ex;
                                f.Close();
                            }
                        }));
                    }
                };
                timer.Start();
                try
                {
                    action();
                }
                catch (TargetInvocationException ex)
                {
                    throw ex.InnerException;
                }
                finally
                {
                    timer.Stop();
                }
            }
            if (failed != null)
            {
                throw new Exception("Answering " + string.Join(", ", seen) + ": " + failed.Message, failed);
            }
            return seen;
        }

        /// <summary>
        /// Runs stubs/UpdateServer (it serves the dispatcher definitions) on a free port of 127.0.0.1.
        /// </summary>
        private sealed class UpdateServerStandIn : IDisposable
        {
            private readonly Process process;

            public Uri Uri { get; }

            private UpdateServerStandIn(Process process, int port)
            {
                this.process = process;
                Uri = new Uri($"http://127.0.0.1:{port}/");
            }

            public static UpdateServerStandIn Start()
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();

                string baseDir = AppDomain.CurrentDomain.BaseDirectory;
                string exe = new[]
                {
                    Path.Combine(baseDir, "..", "..", "..", "UpdateServer", "Debug", "net48", "UpdateServer.exe"),
                    Path.Combine(LibraryTests.RepoRoot, "stubs", "UpdateServer", "bin", "Debug", "net48", "UpdateServer.exe"),
                }.Select(Path.GetFullPath).First(File.Exists);
                var listening = new ManualResetEventSlim();
                var process = new Process
                {
                    StartInfo = new ProcessStartInfo("mono", $"\"{exe}\" {port}")
                    {
                        UseShellExecute = false,
                        RedirectStandardOutput = true,
                        RedirectStandardError = true,
                    }
                };
                process.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.Contains("listening")) listening.Set(); };
                process.ErrorDataReceived += (s, e) => { };
                process.Start();
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                if (!listening.Wait(TimeSpan.FromSeconds(30)))
                {
                    process.Kill();
                    throw new Exception("The update server stand-in did not start: " + exe);
                }
                return new UpdateServerStandIn(process, port);
            }

            public void Dispose()
            {
                try
                {
                    process.Kill();
                    process.WaitForExit(5000);
                }
                catch (InvalidOperationException)
                {
                }
                process.Dispose();
            }
        }
    }
}
