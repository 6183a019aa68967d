/*
 * Tests that drive the program's command-line paths: the installer's setup and uninstall, parsing
 * of the menu-entry arguments, and the main window's handling of start commands, including those
 * arriving over the single-instance pipe. Both classes sit in the "Settings" xUnit collection, so
 * they never run in parallel with other tests in that collection. This matters because they change
 * static, process-wide state: SettingsModel, the menu items that ApplicationController.Init fills,
 * the current directory and the PATH variable. Each constructor rebuilds what Program.Main would
 * set up, and each Dispose undoes what would otherwise leak into the next test. The window tests
 * run the form on the test thread, pump its messages through Until, and read private members by
 * reflection.
 */
using CalraNor.Helpers;
using CalraNor.Models;
using OneClickShip.Controllers;
using OneClickShip.Helpers.Application;
using OneClickShip.Models;
using OneClickShipLib.Unifaun;
using Dispatcher = OneClickShipLib.Settings.Dispatcher;
using OneClickShipLib.Settings;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Xunit;

namespace OneClickShip.Tests
{
    /// <summary>
    /// The installer's /setup and /uninstall, the arguments of Visma's integration menu and the
    /// single-instance pipe, each joined as Program.Main joins them: ApplicationController.Init
    /// first, then SetupController or ApplicationCommandLines.
    /// </summary>
    [Collection("Settings")]
    public class CommandLineTests : IDisposable
    {
        private readonly StandIn visma;
        /// <summary>
        /// Install folder; it becomes the current directory for each test and is where setup.xml is
        /// written.
        /// </summary>
        private readonly string dir;
        /// <summary>
        /// SettingsModel.DataPath for these tests; the UI config file written by Setup is read back
        /// from here.
        /// </summary>
        private readonly string dataDir;
        private readonly string commonFiles;
        private readonly string company;
        private readonly string oldCurrentDirectory;
        private readonly string appConfig;
        private readonly string appConfigOld;

        public CommandLineTests()
        {
            // The stand-in Visma folder and company, registered as the installed program registers them.
            visma = new StandIn();
            commonFiles = visma.CommonFiles;
            company = visma.CompanyPath;
            dir = Path.Combine(visma.Root, "install");
            dataDir = Path.Combine(visma.Root, "data");
            Directory.CreateDirectory(dir);
            Directory.CreateDirectory(dataDir);

            // Program.Main: the data folder, then the three menu entries.
            SettingsModel.DataPath = dataDir;
            // AdkMenuItems is static and outlives each test instance, so Init runs only in the
            // first test of the process and later tests reuse the entries it made.
            if (!ApplicationController.AdkMenuItems.Any())
            {
                // Init is static and non-public, so it is reached by reflection and invoked with
                // no target and no arguments.
                typeof(ApplicationController).GetMethod("Init", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            }

            // setup.xml is read from the folder the installer starts the program in.
            oldCurrentDirectory = Directory.GetCurrentDirectory();
            // The current directory is process-wide; Dispose restores the saved one, and the
            // shared collection keeps other tests from seeing the change meanwhile.
            Directory.SetCurrentDirectory(dir);

            // The config file lies beside the assembly that holds SetupController, which is where
            // Setup is expected to leave it.
            appConfig = Path.Combine(Path.GetDirectoryName(typeof(SetupController).Assembly.Location), "OneClickShip.exe.config");
            // The backup name is the config path followed by today's date as yyyyMMdd and ".old".
            // It is deleted first so that the File.Exists checks only see what this test's Setup
            // wrote.
            appConfigOld = appConfig + DateTime.Now.ToString("yyyyMMdd") + ".old";
            File.Delete(appConfigOld);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(oldCurrentDirectory);
            try { File.Delete(appConfigOld); } catch { }
            visma.Dispose();
        }

        /// <summary>
        /// Builds the setup.xml the installer leaves beside the program. Its Setup root holds a
        /// VismaSetupConfig (install folder, common files, user ADM, SQL auth mode 1) and a
        /// SettingsModel element carrying the API key. A null companyPath omits CompanyPath
        /// altogether; the second Setup test uses this to check that the stored company is kept.
        /// </summary>
        private void WriteSetupXml(string companyPath, string apiKey)
        {
            var config = new XElement("VismaSetupConfig",
                new XElement("VismaAdminInstallDir", visma.ProgramFolder),
                new XElement("VismaAdminCommonFilesDir", commonFiles),
                new XElement("CompanyUsername", "ADM"),
                new XElement("CompanySQLAuthMode", "1"));
            if (companyPath != null)
            {
                config.AddFirst(new XElement("CompanyPath", companyPath));
            }
            new XDocument(new XElement("Setup", config, new XElement("SettingsModel", new XElement("TAApiKey", apiKey))))
                .Save(Path.Combine(dir, "setup.xml"));
        }

        private XElement UiConfig()
        {
            return XDocument.Load(Path.Combine(dataDir, OneClickShipLib.Defs.UIConfigFile)).Root;
        }

        private List<XElement> MenuItems()
        {
            // Takes every MenuItem in DynamicMenu.xml in document order, so the tests can compare
            // the App attributes in the order Setup wrote them.
            return XDocument.Load(Path.Combine(commonFiles, "DynamicMenu.xml")).Descendants("MenuItem").ToList();
        }

        /// <summary>
        /// The command line Visma starts for a menu entry, with its fields filled in.
        /// </summary>
        private string[] VismaStarts(AdkMenuItem item, string orderNo)
        {
            // Fills the placeholders as Visma does: %F company, %R register, %U document number,
            // %G common files. For example, "/vismapath %F /register %R /id %U /commonfiles %G
            // /none" with order 1001 becomes "/vismapath <company> /register REG_ID_ORDER /id 1001
            // /commonfiles <common> /none".
            var line = item.Params.Replace("%F", company).Replace("%R", "REG_ID_ORDER").Replace("%U", orderNo).Replace("%G", commonFiles);
            // The exe path leads the array, just as the program name leads the hand-written
            // invoice line given to Parse further down.
            return new[] { item.ExePath }.Concat(line.Split(' ')).ToArray();
        }

        [Fact]
        public void Setup_WritesTheConfigTheSettingsAndThreeMenuEntries()
        {
            WriteSetupXml(company, "setup-key");

            // Setup finds setup.xml in the current directory, which the constructor set to the
            // install folder.
            SetupController.Setup();

            Assert.True(File.Exists(appConfig));
            Assert.True(File.Exists(appConfigOld));
            // The dated backup must match the config's content exactly.
            Assert.Equal(XDocument.Load(appConfigOld).ToString(), XDocument.Load(appConfig).ToString());

            var ui = UiConfig();
            Assert.Equal(company, (string)ui.Element("CompanyPath"));
            Assert.Equal(commonFiles, (string)ui.Element("CommonFiles"));
            Assert.Equal("ADM", (string)ui.Element("CompanyUsername"));
            Assert.Equal("1", (string)ui.Element("CompanySQLAuthModeAsInt"));
            // Reloads from disk so that the key checked is the one Setup saved.
            SettingsModel.Load();
            Assert.Equal("setup-key", SettingsModel.Instance.TAApiKey);

            var items = MenuItems();
            Assert.Equal(new[] { "OneClickShip-1", "OneClickShip-2", "OneClickShip-3" }, items.Select(q => (string)q.Attribute("App")));
            Assert.All(items, q => Assert.Equal("REG_ID_ORDER", (string)q.Attribute("ModuleId")));
            Assert.Equal(new[] { "Click To Ship", "OneClickShip orderlista", "Skicka alla till Unifaun Online" }, items.Select(q => q.Value));
            // Only the first and third entries carry /register and /id. The second has just
            // /vismapath, which is why parsing it gives Register None and no document number.
            Assert.Equal("/vismapath %F /register %R /id %U /commonfiles %G /none", (string)items[0].Attribute("Parameters"));
            Assert.Equal("/vismapath %F", (string)items[1].Attribute("Parameters"));
            Assert.Equal("/vismapath %F /register %R /id %U /commonfiles %G /sendall", (string)items[2].Attribute("Parameters"));
        }

        [Fact]
        public void Setup_WithoutCompanyPath_KeepsTheCompanyAndAppliesTheRest()
        {
            WriteSetupXml(company, "first-key");
            SetupController.Setup();
            File.Delete(appConfigOld);

            WriteSetupXml(null, "second-key");
            // With the menu file removed, a final count of three shows that the second run wrote
            // the entries again.
            File.Delete(Path.Combine(commonFiles, "DynamicMenu.xml"));
            SetupController.Setup();

            // The second setup.xml has no CompanyPath, so the company stored by the first run must
            // remain.
            Assert.Equal(company, (string)UiConfig().Element("CompanyPath"));
            SettingsModel.Load();
            Assert.Equal("second-key", SettingsModel.Instance.TAApiKey);
            Assert.Equal(3, MenuItems().Count);
        }

        [Fact]
        public void Setup_WithoutSetupXml_ChangesNothing()
        {
            // The fresh install folder has no setup.xml, so nothing may be written: no backup,
            // menu or UI config.
            SetupController.Setup();

            Assert.False(File.Exists(appConfigOld));
            Assert.False(File.Exists(Path.Combine(commonFiles, "DynamicMenu.xml")));
            Assert.False(File.Exists(Path.Combine(dataDir, OneClickShipLib.Defs.UIConfigFile)));
        }

        [Fact]
        public void Uninstall_RemovesOnlyTheProgramsMenuEntries()
        {
            // A menu that already holds another program's entry. After Setup it has four items
            // (one plus three), and Uninstall must leave only that foreign one.
            new XDocument(new XElement("DynamicMenuSetup",
                new XElement("MenuItem", new XAttribute("Path", "other.exe"), new XAttribute("App", "Other-1"), "Annat program"))).Save(Path.Combine(commonFiles, "DynamicMenu.xml"));
            WriteSetupXml(company, "key");
            SetupController.Setup();
            Assert.Equal(4, MenuItems().Count);

            SetupController.Uninstall();

            Assert.Equal(new[] { "Other-1" }, MenuItems().Select(q => (string)q.Attribute("App")));
        }

        [Fact]
        public void MenuArguments_GiveTheOrderTheRegisterAndTheAction()
        {
            // These are the entries Init made in the constructor, indexed 0 to 2 in menu order.
            var items = ApplicationController.AdkMenuItems;

            var open = ApplicationCommandLines.Parse(VismaStarts(items[0], "1001"));
            Assert.Equal(CommandLineActionTypes.None, open.Action);
            Assert.Equal(VismaRegisterCommandLine.OrderManagement, open.Register);
            Assert.Equal("1001", open.DocumentNumber);
            Assert.Equal(company, open.VismaPath);

            var list = ApplicationCommandLines.Parse(VismaStarts(items[1], "1001"));
            Assert.Equal(CommandLineActionTypes.None, list.Action);
            Assert.Equal(VismaRegisterCommandLine.None, list.Register);
            Assert.Null(list.DocumentNumber);

            var all = ApplicationCommandLines.Parse(VismaStarts(items[2], "1001"));
            Assert.Equal(CommandLineActionTypes.All, all.Action);

            // Appending /send to the first entry's line changes the action to Send and keeps the
            // document number.
            var send = ApplicationCommandLines.Parse(VismaStarts(items[0], "1001").Concat(new[] { "/send" }).ToArray());
            Assert.Equal(CommandLineActionTypes.Send, send.Action);
            Assert.Equal("1001", send.DocumentNumber);

            // A line with no /vismapath still maps REG_ID_INVOICE to the Invoicing register.
            var invoice = ApplicationCommandLines.Parse(new[] { "OneClickShip.exe", "/register", "REG_ID_INVOICE", "/id", "7" });
            Assert.Equal(VismaRegisterCommandLine.Invoicing, invoice.Register);
        }
    }

    /// <summary>
    /// The window's side: a start command (the start line that MainForm's load queues, or a second
    /// start's line from the pipe) reaches MainForm.OnNewAction, which opens the order or books it.
    /// The program is set up as Program.Main sets it up, on the stand-in company and the Unifaun
    /// stand-in.
    /// </summary>
    [Collection("Settings")]
    public class CommandLineWindowTests : IClassFixture<ShippingTests.UnifaunStandIn>, IDisposable
    {
        private readonly ShippingTests.UnifaunStandIn unifaun;
        private readonly StandIn visma = new StandIn();
        /// <summary>
        /// Fresh temporary folders for each test instance; Dispose deletes both.
        /// </summary>
        private readonly string dataDir = LibraryTests.NewTempFolder();
        private readonly string printFolder = LibraryTests.NewTempFolder();
        private readonly string libRoot = Path.Combine(LibraryTests.RepoRoot, "src", "OneClickShipLib");
        /// <summary>
        /// Program is looked up by name in MainForm's assembly, and its members are then reached by
        /// reflection.
        /// </summary>
        private static readonly Type program = typeof(MainForm).Assembly.GetType("OneClickShip.Program");

        public CommandLineWindowTests(ShippingTests.UnifaunStandIn unifaun)
        {
            this.unifaun = unifaun;
            SettingsModel.DataPath = dataDir;
            if (!ApplicationController.AdkMenuItems.Any())
            {
                typeof(ApplicationController).GetMethod("Init", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            }
            // Code lists come from the library's own spreadsheet and package-code file in the
            // repository.
            KodlistorHelper.Instance = KodlistorHelper.Load(Path.Combine(libRoot, "Unifaun", "kodlistor.xlsx"));
            KodlistorHelper.LoadCurrentPackageCodes(Path.Combine(libRoot, "Data", "currentkollislag.xml"));
            typeof(UISettings).GetProperty("Instance", BindingFlags.Static | BindingFlags.NonPublic)
                .SetValue(null, new UISettings { CompanyPath = visma.CompanyPath, CommonFiles = visma.CommonFiles });
            SettingsModel.Load();
            var settings = SettingsModel.Instance;
            settings.TAApiKey = ShippingTests.UnifaunStandIn.ApiKey;
            settings.DirectPrintFolder = printFolder;
            // The shipment number goes to the order's local remark, which the send test reads back
            // as LOKALANM.
            settings.SaveShipmentNo = SaveShipmentNoTo.OrderLocalRemark;
            settings.UseLabelShipmentNoInVA = true;
            settings.CreateKolliMode = CreateKolliItemsModes.FromKolliTable;
            settings.AddDispatcher(new Dispatcher { Code = "PN", ServiceCode = "P19" });
            // Program.Main itself does not load the printer settings (only the print settings
            // screen does); without them the booking has no label media.
            PrinterSettingsModel.Load();
            PrinterSettingsModel.Instance.PrinterLabel = "Etikett1";
            PrinterSettingsModel.Instance.PrinterDoc = "Laser1";
            string printerStub = Path.Combine(LibraryTests.RepoRoot, "stubs", "Printer");
            string path = Environment.GetEnvironmentVariable("PATH") ?? string.Empty;
            // PATH is process-wide, so the printer stub is put in front only once rather than
            // again for every test instance.
            if (!path.StartsWith(printerStub + Path.PathSeparator))
            {
                Environment.SetEnvironmentVariable("PATH", printerStub + Path.PathSeparator + path);
            }
            Environment.SetEnvironmentVariable("OCS_PRINTER_DIR", printFolder);
            // Runs Program's after-load handler directly, with a null sender, so that the loaded
            // settings are applied as at start-up.
            program.GetMethod("SettingsModel_AfterLoadSettings").Invoke(null, new object[] { null, EventArgs.Empty });
        }

        public void Dispose()
        {
            // One window per test here, where the program has one for its life: the handlers that
            // its load attached go with it.
            foreach (var owner in new object[] { ApplicationCommandLines.Instance, PipeHelper.Instance })
            {
                // Clears the private OnNewCommand backing field on both singletons, so that
                // handlers attached by this test's window do not fire for the next test's window.
                owner.GetType().GetField("OnNewCommand", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(owner, null);
            }
            // The same applies to the update controller's download-progress handler.
            typeof(BELNOLIO.WebUpdating.UpdateController).GetField("OnDownloadProgress", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(BELNOLIO.WebUpdating.UpdateController.Instance, null);
            visma.Dispose();
            foreach (var folder in new[] { dataDir, printFolder })
            {
                // A folder still in use raises IOException; this is ignored and the folder is left
                // behind.
                try { Directory.Delete(folder, true); } catch (IOException) { }
            }
        }

        /// <summary>
        /// Shows the window as Application.Run does; the licence question its load asks (there is
        /// no licence here) is answered No, as a user without one answers it.
        /// </summary>
        private static MainForm Open()
        {
            var form = new MainForm();
            // The timer ticks every 200 ms on the UI thread, but only while messages are pumped,
            // either by a dialog's own loop or by Until. Setting DialogResult on a modal form
            // closes it.
            var answer = new System.Windows.Forms.Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (var other in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f != form && !f.IsDisposed && f.Visible && f.Modal).ToArray())
                {
                    try { other.DialogResult = System.Windows.Forms.DialogResult.No; } catch (ObjectDisposedException) { }
                }
            };
            answer.Start();
            // The timer is disposed together with the window.
            form.FormClosed += (s, e) => answer.Dispose();
            form.Show();
            return form;
        }

        /// <summary>
        /// Polls done while pumping messages every 20 ms, for at most the given number of seconds
        /// (default 60). It does not fail on timeout, so the asserts that follow decide the
        /// outcome. With done always false, it simply pumps for the whole time.
        /// </summary>
        private static void Until(Func<bool> done, int seconds = 60)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private static T Field<T>(MainForm form, string name)
        {
            // A wrong field name makes GetField return null, and the call then throws.
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static OneClickShipSvc.OCSShipment Shown(MainForm form)
        {
            // "as" gives null until the binding source holds a shipment, which is what Until waits
            // on.
            return Field<System.Windows.Forms.BindingSource>(form, "shipmentBS").DataSource as OneClickShipSvc.OCSShipment;
        }

        private string[] VismaStarts(int menuItem, string orderNo, params string[] more)
        {
            var line = ApplicationController.AdkMenuItems[menuItem].Params.Replace("%F", visma.CompanyPath).Replace("%R", "REG_ID_ORDER").Replace("%U", orderNo).Replace("%G", visma.CommonFiles);
            // The same substitutions as in the other class, followed by any extra arguments such
            // as "/send".
            return new[] { ApplicationController.AdkMenuItems[menuItem].ExePath }.Concat(line.Split(' ')).Concat(more).ToArray();
        }

        private static void StartCommand(MainForm form, string[] args)
        {
            // EnqueueStartCommand is private; the test queues the arguments through it and then
            // pumps messages until the effect shows.
            typeof(MainForm).GetMethod("EnqueueStartCommand", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { args });
        }

        [Fact]
        public void MenuStartForAnOrder_OpensTheOrdersShipment()
        {
            using (var form = Open())
            {
                StartCommand(form, VismaStarts(0, "1001"));
                Until(() => Shown(form) != null);

                Assert.Equal(1001, Shown(form)?.OrderNo);
                // Tab 1 shows the shipment; tab 0 is the order list, as the invoice test checks.
                Assert.Equal(1, Field<System.Windows.Forms.TabControl>(form, "Tabs").SelectedIndex);
                Assert.Equal(visma.CompanyPath, ((UISettings)typeof(UISettings).GetProperty("Instance", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).CompanyPath);
                Assert.Equal(UISettings.UIModes.VAClickToShip, UISettings.UIMode);
            }
        }

        [Fact]
        public void MenuStartFromTheInvoiceRegister_StaysOnTheOrderList()
        {
            using (var form = Open())
            {
                StartCommand(form, new[] { "OneClickShip.exe", "/vismapath", visma.CompanyPath, "/register", "REG_ID_INVOICE", "/id", "1001" });
                // There is no state to wait on, so messages are pumped for three seconds before
                // checking.
                Until(() => false, 3);

                // Invoices are not handled yet: the lookup fails and the window goes back to the list.
                Assert.Null(Shown(form));
                Assert.Equal(0, Field<System.Windows.Forms.TabControl>(form, "Tabs").SelectedIndex);
                Assert.False(System.Windows.Forms.Application.UseWaitCursor);
            }
        }

        [Fact]
        public void SendAllStart_SelectsEveryOrderOfTheLoadedList()
        {
            using (var form = Open())
            {
                // As under Mono, the start command comes once the window is shown and its list has loaded.
                var grid = Field<System.Windows.Forms.DataGridView>(form, "dgDocumentView");
                Until(() => grid.Rows.Count == 3 && !Field<bool>(form, "updating"));
                StartCommand(form, VismaStarts(2, "1001"));
                Until(() => grid.SelectedRows.Count == 3, 30);

                Assert.Equal(3, grid.SelectedRows.Count);
                Assert.True(Field<System.Windows.Forms.ToolStripButton>(form, "shipSendToolStripItem").Enabled);
                Assert.Equal(UISettings.UIModes.Normal, UISettings.UIMode);
            }
        }

        [Fact]
        public void SendStart_BooksTheOrderAndEndsTheProgram()
        {
            using (var form = Open())
            {
                // The send ends with Application.Exit; the test process is not ended with it: the
                // window notes the call and stays.
                var exitCalled = new ManualResetEventSlim();
                // Only an Application.Exit close is cancelled and recorded; the window stays open
                // for the asserts and for the using block to dispose it.
                form.FormClosing += (s, e) =>
                {
                    if (e.CloseReason == System.Windows.Forms.CloseReason.ApplicationExitCall)
                    {
                        e.Cancel = true;
                        exitCalled.Set();
                    }
                };
                StartCommand(form, VismaStarts(0, "1001", "/send"));
                Until(() => exitCalled.IsSet, 90);

                Assert.True(exitCalled.IsSet, "the program did not end");
                // A null remark becomes empty, so StartsWith fails with an assertion instead of an
                // exception.
                string remark = visma.Query("select LOKALANM from OOF where DOKNR = ?", 1001).Rows[0][0] as string ?? string.Empty;
                Assert.StartsWith("Sändningsnr: ", remark);
                string no = remark.Substring("Sändningsnr: ".Length);
                Assert.Equal("1001", (string)unifaun.BookedShipment(no)["orderNo"]);
            }
        }

        [Fact]
        public void SecondStart_WithPipeMode1_OpensItsOrderInTheFirstWindow()
        {
            // Program.Main, PipeMode 1: the first start finds no pipe, listens and opens its window.
            PipeHelper.PipeName = "OneClickShip" + Environment.UserName + Guid.NewGuid().ToString("N");
            // The send fails because nothing is listening yet, as happens on a first start.
            Assert.False(PipeHelper.SendToPipe(new[] { "OneClickShip.exe" }));
            PipeHelper.StartNewPipes = true;
            // Listening starts only after StartNewPipes is set; the window's load then attaches
            // the handler that receives the lines.
            PipeHelper.Instance.Init();
            using (var form = Open())
            {
                // The second start hands its line to the first and ends.
                Assert.True(PipeHelper.SendToPipe(VismaStarts(0, "1003")));
                Until(() => Shown(form) != null);

                Assert.Equal(1003, Shown(form)?.OrderNo);
                form.Close();
            }
        }
    }
}
