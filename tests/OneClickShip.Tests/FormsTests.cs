/*
 * Drives the settings forms through their controls. Each test seeds a settings object, shows the
 * form and checks that a named control shows the seeded value. It then edits that control, presses
 * OK, and saves and reloads (or deserializes) the settings to check that the edit reached the
 * file. Controls are found by their designer names, so renaming one in a form breaks the matching
 * test.
 */
using CalraNor.Models;
using OneClickShip;
using OneClickShip.Models;
using OneClickShipLib.Settings;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace OneClickShip.Tests
{
    /// <summary>
    /// Each settings screen of the backstage opens with the values of its settings and saves what
    /// is changed in it, as MainForm's handlers open and save them.
    /// </summary>
    [Collection("Settings")]
    public class FormsTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets a folder of its own.
        /// </summary>
        private readonly string dir;

        public FormsTests()
        {
            dir = Path.Combine(Path.GetTempPath(), "ocs-forms-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // SettingsModel is static, so DataPath set here redirects every later Load and Save,
            // including the ones inside the tests; the loads below start each test from defaults.
            SettingsModel.DataPath = dir;
            SettingsModel.Load();
            PrinterSettingsModel.Load();
        }

        public void Dispose()
        {
            // A failure to delete is ignored so that a file still held open does not fail the
            // test.
            try { Directory.Delete(dir, true); } catch { }
        }

        private static T Field<T>(Control root, string name) where T : Control
        {
            // Find with searchAllChildren true searches nested containers; Single throws when no
            // control, or more than one, has that name.
            return (T)root.Controls.Find(name, true).Single();
        }

        private static void Show(Form f)
        {
            f.Show();
            // DoEvents processes the pending messages so the form's show-time work has run before
            // any control is read.
            Application.DoEvents();
        }

        private static void Ok(Form f)
        {
            // PerformClick runs the OK button's handler as a click would; the DialogResult check
            // confirms the form closed with OK.
            Field<Button>(f, "okButton").PerformClick();
            Application.DoEvents();
            Assert.Equal(DialogResult.OK, f.DialogResult);
        }

        [Fact]
        public void GeneralSettings_ShowsAndSavesTheDirectPrintFolder()
        {
            var before = Path.Combine(dir, "labels");
            var after = Path.Combine(dir, "pdf");
            SettingsModel.Instance.DirectPrintFolder = before;
            SettingsModel.Instance.ShipmentType = ShipmentTypes.Shipment;

            using (var f = new GeneralSettings())
            {
                f.DataSource = SettingsModel.Instance;
                Show(f);
                Assert.Equal(before, Field<TextBox>(f, "DirectPrintFolder").Text);
                // The combo's items are KeyValuePair<Enum, string>, so the selected entry's Key is
                // the enum value it represents.
                Assert.Equal<Enum>(ShipmentTypes.Shipment, ((KeyValuePair<Enum, string>)Field<ComboBox>(f, "ShipmentType").SelectedItem).Key);

                Field<TextBox>(f, "DirectPrintFolder").Text = after;
                // Index 0 must map to StoredShipment, as the last assertion checks; reordering the
                // combo's items would change what this selects.
                Field<ComboBox>(f, "ShipmentType").SelectedIndex = 0;
                Ok(f);
            }
            // Saving and then reloading means the assertions read values that went through the
            // settings file, not only the in-memory object.
            SettingsModel.Save();
            SettingsModel.Load();

            Assert.Equal(after, SettingsModel.Instance.DirectPrintFolder);
            Assert.Equal(ShipmentTypes.StoredShipment, SettingsModel.Instance.ShipmentType);
        }

        [Fact]
        public void PrintSettings_ShowsAndSavesThePrinters()
        {
            PrinterSettingsModel.Instance.PrinterDoc = "Dokumentskrivare";
            PrinterSettingsModel.Instance.ReversePageOrientation = false;

            using (var f = new PrintSettings())
            {
                f.DataSource = PrinterSettingsModel.Instance;
                Show(f);
                Assert.Equal("Dokumentskrivare", Field<ComboBox>(f, "PrinterDoc").Text);
                Assert.False(Field<CheckBox>(f, "ReversePageOrientation").Checked);

                Field<ComboBox>(f, "PrinterDoc").Text = "Laserskrivare";
                Field<CheckBox>(f, "ReversePageOrientation").Checked = true;
                Ok(f);
            }
            // The same round trip through the file, this time for the printer settings.
            PrinterSettingsModel.Save();
            PrinterSettingsModel.Load();

            Assert.Equal("Laserskrivare", PrinterSettingsModel.Instance.PrinterDoc);
            Assert.True(PrinterSettingsModel.Instance.ReversePageOrientation);
        }

        [Fact]
        public void VismaSettings_ShowsAndSavesTheCompanyFolder()
        {
            var file = Path.Combine(dir, "ui.config");
            var ui = new UISettings { CompanyPath = Path.Combine(dir, "Ftg1"), CommonFiles = Path.Combine(dir, "Gemensamma") };
            // MainForm reads the settings loaded at start through UISettings.Instance.
            typeof(UISettings).GetProperty("Instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, ui);

            // UISettings.Instance has no public setter, so it is set by reflection just above. The
            // form wraps the control that CreateVismaControl builds from an empty menu list.
            using (var f = new FormSettings(UISettings.CreateVismaControl(new AdkMenuItem[0])))
            {
                Show(f);
                Assert.Equal(Path.Combine(dir, "Ftg1"), Field<TextBox>(f, "TBCompanyPath").Text);

                Field<TextBox>(f, "TBCompanyPath").Text = Path.Combine(dir, "Ftg2");
                Ok(f);
            }
            // UISettings is saved to an explicit path. Reading it back with XmlSerializer checks
            // both the edited company path and that the untouched CommonFiles survived.
            ui.Save(file);

            using (var reader = new StreamReader(file))
            {
                var loaded = (UISettings)new XmlSerializer(typeof(UISettings)).Deserialize(reader);
                Assert.Equal(Path.Combine(dir, "Ftg2"), loaded.CompanyPath);
                Assert.Equal(Path.Combine(dir, "Gemensamma"), loaded.CommonFiles);
            }
        }

        [Fact]
        public void DispatcherForm_ShowsAndSavesADispatcherTemplate()
        {
            // The template is added before the form opens, so it is in the tree the form builds
            // from Datasource.
            SettingsModel.Instance.AddDispatcher(new Dispatcher { Code = "DHL", VismaDispatcherName = "DHL FREIGHT" });

            using (var f = new DispatcherForm())
            {
                f.Datasource = SettingsModel.Instance;
                Show(f);
                var tree = Field<TreeView>(f, "treeView1");
                // The new template is the last node under Transportörer.
                tree.SelectedNode = tree.Nodes[1].LastNode;
                Application.DoEvents();
                // Selecting the node is what fills codeTB and nameTB with that template's values.
                Assert.Equal("DHL", Field<TextBox>(f, "codeTB").Text);
                Assert.Equal("DHL FREIGHT", Field<TextBox>(f, "nameTB").Text);

                Field<TextBox>(f, "nameTB").Text = "DHL EXPRESS";
                Ok(f);
            }
            SettingsModel.Save();
            SettingsModel.Load();

            // After the reload, GetDispatcher finds the template by its code with the edited name.
            Assert.Equal("DHL EXPRESS", SettingsModel.Instance.GetDispatcher("DHL").VismaDispatcherName);
        }
    }
}
