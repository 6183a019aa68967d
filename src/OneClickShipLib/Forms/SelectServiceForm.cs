/*
 * Lets the user filter and pick one service from KodlistorHelper.Instance's lines. FillList
 * rebuilds the list on Load and on each change of the filter text, and leaves OK disabled.
 * Selecting a row enables OK, and OK or a double-click closes with DialogResult.OK so the caller
 * reads the row's KodlistorItem through GetSelectedItem.
 */
using OneClickShipLib.Unifaun;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OneClickShipLib.Forms
{
    /// <summary>
    /// Lets the user pick one carrier service from the code list (kodlistor) that
    /// KodlistorHelper.Instance holds. OK is enabled only while a service is selected.
    /// </summary>
    public class SelectServiceForm : Form
    {
        private TextBox filterTB;
        private ListView listView1;
        private Button okButton;
        private Button cancelButton;

        public SelectServiceForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The service chosen in the list, or null when nothing is selected.
        /// </summary>
        public KodlistorItem GetSelectedItem()
        {
            if (listView1.SelectedItems.Count == 0)
                return null;
            // MultiSelect is off, so index 0 is the only selection. The as cast gives null rather
            // than throwing if a Tag is not a KodlistorItem.
            return listView1.SelectedItems[0].Tag as KodlistorItem;
        }

        /// <summary>
        /// Lists the services whose partner, service code or name contains the filter text.
        /// Without a loaded code list the list stays empty.
        /// </summary>
        private void FillList()
        {
            var lines = KodlistorHelper.Instance?.Lines ?? new List<KodlistorItem>();
            var filter = filterTB.Text.Trim();
            // Lines without a service code are left out even when the filter is empty.
            var shown = lines.Where(q => !string.IsNullOrWhiteSpace(q.ServiceCode));
            if (filter.Length > 0)
            {
                // This is a case-insensitive substring match on any of the three fields, with
                // nulls read as empty. For example, filter "p19" keeps a line whose service code
                // is "P19".
                shown = shown.Where(q => (q.PartnerName ?? string.Empty).IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0
                    || (q.ServiceCode ?? string.Empty).IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0
                    || (q.ServiceName ?? string.Empty).IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0);
            }

            listView1.BeginUpdate();
            listView1.Items.Clear();
            foreach (var q in shown)
            {
                var item = new ListViewItem(q.PartnerName ?? q.PartnerCode) { Tag = q };
                item.SubItems.Add(q.ServiceCode);
                item.SubItems.Add(q.ServiceName);
                listView1.Items.Add(item);
            }
            listView1.EndUpdate();
            // Clearing the items drops any selection, so OK goes back to disabled until a row is
            // picked again.
            okButton.Enabled = false;
        }

        private void SelectServiceForm_Load(object sender, EventArgs e)
        {
            FillList();
        }

        private void FilterTB_TextChanged(object sender, EventArgs e)
        {
            FillList();
        }

        private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            okButton.Enabled = listView1.SelectedItems.Count > 0;
        }

        private void ListView1_DoubleClick(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// The list is added before the filter box and button panel because docking runs from the
        /// last-added control back. The Fill list then gets the space that remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.filterTB = new TextBox();
            this.listView1 = new ListView();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();

            this.filterTB.Dock = DockStyle.Top;
            this.filterTB.Name = "filterTB";
            this.filterTB.TextChanged += new EventHandler(this.FilterTB_TextChanged);

            this.listView1.Dock = DockStyle.Fill;
            this.listView1.Name = "listView1";
            this.listView1.View = View.Details;
            this.listView1.FullRowSelect = true;
            this.listView1.MultiSelect = false;
            this.listView1.HideSelection = false;
            this.listView1.Columns.Add("Transportör", 160);
            this.listView1.Columns.Add("Tjänstekod", 90);
            this.listView1.Columns.Add("Tjänst", 260);
            this.listView1.SelectedIndexChanged += new EventHandler(this.ListView1_SelectedIndexChanged);
            this.listView1.DoubleClick += new EventHandler(this.ListView1_DoubleClick);

            var buttons = new FlowLayoutPanel() { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            this.okButton.Name = "okButton";
            this.okButton.Text = "&OK";
            this.okButton.Enabled = false;
            this.okButton.DialogResult = DialogResult.OK;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Text = "&Avbryt";
            this.cancelButton.DialogResult = DialogResult.Cancel;
            buttons.Controls.Add(this.cancelButton);
            buttons.Controls.Add(this.okButton);

            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(540, 420);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.filterTB);
            this.Controls.Add(buttons);
            this.Name = "SelectServiceForm";
            this.Text = "Välj tjänst";
            this.Load += new EventHandler(this.SelectServiceForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
