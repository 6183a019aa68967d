/*
 * Shows one ImportKollislag row for each PackageCode in DataSource, checked on Load when Known
 * holds a code with the same Id. The OK button closes the dialog through its own DialogResult,
 * with no handler, so the caller reads GetSelectedItems after ShowDialog returns.
 */
using OneClickShip.UserControls;
using OneClickShipLib.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OneClickShip
{
    /// <summary>
    /// Lists the package types (kollislag) offered by the carriers' services. Those already in use
    /// start checked; the checked ones become the package types in use.
    /// </summary>
    public class ImportKollislagForm : Form
    {
        private ListView listView1;
        private Button okButton;
        private Button cancelButton;

        public ImportKollislagForm()
        {
            InitializeComponent();
        }

        public List<PackageCode> DataSource { get; set; }

        /// <summary>
        /// The package types in use now.
        /// </summary>
        public PackageCode[] Known { get; set; }

        public IEnumerable<PackageCode> GetSelectedItems()
        {
            // The cast holds because Load adds only ImportKollislag items. The result is a copy of
            // the items checked at the time of the call.
            return listView1.CheckedItems.Cast<ImportKollislag>().Select(q => q.Source).ToList();
        }

        private void ImportKollislagForm_Load(object sender, EventArgs e)
        {
            listView1.Items.Clear();
            foreach (var q in DataSource ?? new List<PackageCode>())
            {
                var item = new ImportKollislag(q);
                // Codes are matched by Id alone; a null Known leaves every row unchecked.
                item.Checked = Known != null && Known.Any(k => k.Id == q.Id);
                listView1.Items.Add(item);
            }
        }

        private void InitializeComponent()
        {
            this.listView1 = new ListView() { Name = "listView1", Dock = DockStyle.Fill, View = View.Details, CheckBoxes = true, FullRowSelect = true };
            this.listView1.Columns.Add("Kollislag", 100);
            this.listView1.Columns.Add("Beskrivning", 300);

            this.okButton = new Button() { Name = "okButton", Text = "&OK", DialogResult = DialogResult.OK };
            this.cancelButton = new Button() { Name = "cancelButton", Text = "&Avbryt", DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel() { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            buttons.Controls.Add(this.cancelButton);
            buttons.Controls.Add(this.okButton);

            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(440, 460);
            this.Controls.Add(this.listView1);
            this.Controls.Add(buttons);
            this.Name = "ImportKollislagForm";
            this.Text = "Importera kollislag";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.ImportKollislagForm_Load);
        }
    }
}
