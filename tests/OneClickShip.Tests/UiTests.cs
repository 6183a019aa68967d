// The program's main window under Xvfb: MainForm built as Program.Main builds it, driven through
// the buttons its designer part wires, against the stand-in company and the Unifaun stand-in.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OneClickShip.Models;
using OneClickShipLib.Models;
using OneClickShipLib.Settings;
using OneClickShipLib.Unifaun;
using OneClickShipSvc;
using Xunit;

namespace OneClickShip.Tests
{
    public class UiTests : IClassFixture<ShippingTests.UnifaunStandIn>, IDisposable
    {
        private readonly ShippingTests.UnifaunStandIn unifaun;
        private readonly StandIn visma = new StandIn();
        private readonly string data = LibraryTests.NewTempFolder();
        private readonly string printerOut = LibraryTests.NewTempFolder();
        private readonly List<string> dialogs = new List<string>();
        private MainForm form;
        private bool settingsFailed;
        private readonly object dataPathBefore = ((SettingsBase)Properties.Settings.Default)["DataPath"];

        public UiTests(ShippingTests.UnifaunStandIn unifaun)
        {
            this.unifaun = unifaun;
            // The program's DataPath setting (its config file) is this test's data folder.
            ((SettingsBase)Properties.Settings.Default)["DataPath"] = data;

            // The printer stand-in, as for the shipping tests.
            string printerStub = Path.Combine(LibraryTests.RepoRoot, "stubs", "Printer");
            string path = Environment.GetEnvironmentVariable("PATH") ?? string.Empty;
            if (!path.StartsWith(printerStub + Path.PathSeparator))
            {
                Environment.SetEnvironmentVariable("PATH", printerStub + Path.PathSeparator + path);
            }
            Environment.SetEnvironmentVariable("OCS_PRINTER_DIR", printerOut);
        }

        public void Dispose()
        {
            SettingsModel.AfterLoadSettings -= Program.SettingsModel_AfterLoadSettings;
            if (form != null)
            {
                // The window lives as long as the program; here it goes before the next test, so
                // its handlers come off the program-wide instances it subscribed to in its Load.
                Unsubscribe(BELNOLIO.WebUpdating.UpdateController.Instance);
                Unsubscribe(CalraNor.Helpers.PipeHelper.Instance);
                Unsubscribe(Helpers.Application.ApplicationCommandLines.Instance);
                form.Close();
                form.Dispose();
            }
            ((SettingsBase)Properties.Settings.Default)["DataPath"] = dataPathBefore;
            visma.Dispose();
            foreach (var folder in new[] { data, printerOut })
            {
                try { Directory.Delete(folder, true); } catch (IOException) { }
            }
        }

        /// <summary>
        /// What Program.Main does before Application.Run(new MainForm()), for a company path (null: none
        /// configured), then shows the window.
        /// </summary>
        private void StartAsProgram(string companyPath, Action<SettingsModel> settings)
        {
            SettingsModel.DataPath = Helpers.FilesystemHelper.GetApplicationFolder(OneClickShipLib.Defs.ApplicationFolders.Config);
            UISettings.ConfigFile = OneClickShipLib.Defs.GetApplicationFile(OneClickShipLib.Defs.ApplicationFiles.UIConfig);
            UISettings.LicenseFile = OneClickShipLib.Defs.GetApplicationFile(OneClickShipLib.Defs.ApplicationFiles.License);
            string libRoot = Path.Combine(LibraryTests.RepoRoot, "src", "OneClickShipLib");
            KodlistorHelper.Instance = KodlistorHelper.Load(Path.Combine(libRoot, "Unifaun", "kodlistor.xlsx"));
            KodlistorHelper.LoadCurrentPackageCodes(Path.Combine(libRoot, "Data", "currentkollislag.xml"));

            // The user's Visma settings, as the Visma settings screen saves them.
            new UISettings { CompanyPath = companyPath ?? string.Empty, CommonFiles = companyPath == null ? string.Empty : visma.CommonFiles }.Save(UISettings.ConfigFile);

            SettingsModel.AfterLoadSettings += Program.SettingsModel_AfterLoadSettings;
            UISettings.Load();
            try
            {
                SettingsModel.Load();
                settings(SettingsModel.Instance);
            }
            catch (Exception)
            {
                // Program.Main tells the user ("Kan inte logga in i Visma administration") and goes
                // on to the window.
                settingsFailed = true;
            }

            form = new MainForm();
            var closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) => CloseDialogs();
            closer.Start();
            form.Disposed += (s, e) => closer.Dispose();
            form.Show();
        }

        /// <summary>Answers the message boxes the window shows (the licence question: no) and keeps their texts.</summary>
        private void CloseDialogs()
        {
            foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => !(f is MainForm) && f.Visible).ToList())
            {
                var text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dialog) as string;
                dialogs.Add(text ?? dialog.Text);
                dialog.Close();
            }
        }

        private void Unsubscribe(object source)
        {
            foreach (var field in source.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType)))
            {
                var handlers = (Delegate)field.GetValue(source);
                foreach (var handler in handlers?.GetInvocationList().Where(d => d.Target == form) ?? Enumerable.Empty<Delegate>())
                {
                    handlers = Delegate.Remove(handlers, handler);
                }
                field.SetValue(source, handlers);
            }
        }

        private T Field<T>(string name) => (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        private void WaitFor(Func<bool> condition, string what, int seconds = 60)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < until, "Timed out waiting for " + what + ". Messages: " + string.Join(" | ", dialogs));
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        private static void Click(ToolStripItem item)
        {
            Assert.True(item.Enabled, item.Text + " is disabled");
            item.PerformClick();
        }

        [Fact]
        public void TheWindowListsTheOrdersOpensOneAndSendsItWithAnAddedParcelToTheResultPage()
        {
            StartAsProgram(visma.CompanyPath, s =>
            {
                s.TAApiKey = ShippingTests.UnifaunStandIn.ApiKey;
                s.DirectPrintFolder = LibraryTests.NewTempFolder();
                s.AddDispatcher(new Dispatcher { Code = "PN", ServiceCode = "P19" });
                PrinterSettingsModel.Load();
                PrinterSettingsModel.Instance.PrinterLabel = "Etikett1";
                PrinterSettingsModel.Instance.PrinterDoc = "Laser1";
            });

            var grid = Field<DataGridView>("dgDocumentView");
            var documents = Field<BindingSource>("bsDocuments");
            WaitFor(() => grid.Rows.Count == 3, "the order list");

            // Refresh, then open order 1001 from the list.
            Click(Field<ToolStripButton>("refreshDocumentList"));
            WaitFor(() => grid.Rows.Count == 3 && !(bool)typeof(MainForm).GetField("updating", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form), "the refreshed list");
            Assert.Equal(new long[] { 1001, 1002, 1003 }, documents.Cast<GetDocumentListResponseItem>().Select(d => d.DocumentNo).OrderBy(n => n));
            documents.Position = documents.Cast<GetDocumentListResponseItem>().ToList().FindIndex(d => d.DocumentNo == 1001);
            Click(Field<ToolStripButton>("shipSelectedToolStripItem"));

            var tabs = Field<TabControl>("Tabs");
            var parcels = Field<BindingSource>("kolliItemsBS");
            WaitFor(() => tabs.SelectedIndex == 1 && parcels.DataSource is IEnumerable<GuiKolliRow>, "the order's shipment");
            Assert.Equal(1001L, ((OCSShipment)Field<BindingSource>("shipmentBS").Current).OrderNo);
            Assert.False(Field<Syncfusion.Windows.Forms.Tools.ToolStripTabItem>("ribbonTabStart").Enabled);

            // One more parcel row through the ribbon's button.
            int rows = parcels.Count;
            Click(Field<ToolStripButton>("toolStripButton8"));
            Assert.Equal(rows + 1, parcels.Count);
            var added = (GuiKolliRow)parcels[rows];
            added.Quantity = 1;
            added.Weight = 3.5;
            added.ContentText = "Tillagt kolli";
            // The added row is current in the parcel grid when the order is sent.
            var parcelGrid = Field<DataGridView>("KolliDGV");
            parcelGrid.CurrentCell = parcelGrid[0, rows];

            // Send: the result page with the stand-in's shipment number.
            Click(Field<ToolStripButton>("toolStripButton5"));
            var shipmentNo = Field<TextBox>("tbShipmentID");
            WaitFor(() => !string.IsNullOrEmpty(shipmentNo.Text) || Field<Label>("largeResultText").Text != "Skickar sändning ...", "the send's result");
            Assert.Equal("Sändningen skickad ok", Field<Label>("largeResultText").Text);
            Assert.Same(Field<TabPage>("tabResult"), tabs.SelectedTab);
            var booked = unifaun.BookedShipment(shipmentNo.Text);
            // One parcel number per copy of each row the window sent, the added row included.
            int copies = parcels.Cast<GuiKolliRow>().Sum(r => Math.Max(1, r.Quantity ?? 1));
            Assert.Equal(copies, booked["parcels"].Count());

            // The countdown takes the window back to the list; "Uppdatera" reloads it, and 1001's
            // row shows the number that its remark now holds.
            WaitFor(() => tabs.SelectedIndex == 0, "the order list after the send");
            Click(Field<ToolStripButton>("refreshDocumentList"));
            WaitFor(() => grid.Rows.Count == 3 && !(bool)typeof(MainForm).GetField("updating", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form), "the refreshed list");
            var row1001 = grid.Rows.Cast<DataGridViewRow>().Single(r => ((GetDocumentListResponseItem)r.DataBoundItem).DocumentNo == 1001);
            Assert.Equal(shipmentNo.Text, row1001.Cells["ShipmentId"].Value);

            // The next order opens, with its own parcel rows.
            documents.Position = documents.Cast<GetDocumentListResponseItem>().ToList().FindIndex(d => d.DocumentNo == 1003);
            Click(Field<ToolStripButton>("shipSelectedToolStripItem"));
            WaitFor(() => tabs.SelectedIndex == 1 && ((OCSShipment)Field<BindingSource>("shipmentBS").Current)?.OrderNo == 1003, "order 1003's shipment");
        }

        [Fact]
        public void FilteringTheListAfterALowerRowWasSelectedLetsTheFilteredRowBeSelectedAndOpened()
        {
            StartAsProgram(visma.CompanyPath, s => s.AddDispatcher(new Dispatcher { Code = "DHL", ServiceCode = "ASPO" }));
            var grid = Field<DataGridView>("dgDocumentView");
            WaitFor(() => grid.Rows.Count == 3 && !(bool)typeof(MainForm).GetField("updating", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form), "the order list");

            // A filter that no order matches empties the list, and "Skeppa vald order" is clicked on it.
            int column = grid.CurrentCell.ColumnIndex;
            var filter = Field<TextBox>("watermarkTextbox1");
            var keyUp = typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance);
            filter.Text = "9";
            keyUp.Invoke(filter, new object[] { new KeyEventArgs(Keys.D9) });
            Click(Field<ToolStripButton>("shipSelectedToolStripItem"));
            Assert.Equal(0, grid.Rows.Count);
            Assert.True(Field<ToolStripButton>("shipSelectedToolStripItem").Enabled);
            filter.Text = "";
            keyUp.Invoke(filter, new object[] { new KeyEventArgs(Keys.Back) });
            Application.DoEvents();

            // The third order is selected, then "Nord" is typed into the filter, a key at a time.
            grid.CurrentCell = grid[column, 2];
            foreach (char c in "Nord")
            {
                filter.Text += c;
                keyUp.Invoke(filter, new object[] { new KeyEventArgs((Keys)char.ToUpper(c)) });
            }
            Application.DoEvents();
            Assert.DoesNotContain(dialogs, d => d.StartsWith("Ett fel"));
            Assert.Equal(new long[] { 1002 }, Field<BindingSource>("bsDocuments").Cast<GetDocumentListResponseItem>().Select(d => d.DocumentNo));

            // Its one row is clicked and opened.
            grid.CurrentCell = grid[column, 0];
            Click(Field<ToolStripButton>("shipSelectedToolStripItem"));
            WaitFor(() => Field<TabControl>("Tabs").SelectedIndex == 1 && Field<BindingSource>("kolliItemsBS").DataSource is IEnumerable<GuiKolliRow>, "the order's shipment");
            Assert.Equal(1002L, ((OCSShipment)Field<BindingSource>("shipmentBS").Current).OrderNo);
        }

        [Fact]
        public void WithNoCompanyConfiguredTheWindowStartsAndSaysNoCompanyIsConnected()
        {
            StartAsProgram(null, s => { });

            var company = Field<TextBox>("batckStageCompanyLabel");
            WaitFor(() => company.Text == "Inget företag anslutet", "the company label");
            Assert.Equal("--", Field<ToolStripStatusLabel>("companyStatulsLAbel").Text);
            Assert.True(settingsFailed);
            Assert.True(form.Visible);
            Assert.Equal(0, Field<DataGridView>("dgDocumentView").Rows.Count);
        }
    }
}
