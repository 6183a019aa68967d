/*
 * Fills a checked list from DataSource on Load: one row per dispatcher with its code, Visma name,
 * service code and service name. Each item keeps its dispatcher in Tag. OK raises OnSave before
 * closing, so the handler reads GetSelectedItems while the list is still filled. Cancel closes
 * without raising it.
 */
using OneClickShipLib.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OneClickShip
{
    /// <summary>
    /// Lists the dispatcher templates of the settings for export, all checked from the start. OK
    /// raises OnSave, whose handler writes the checked ones from GetSelectedItems.
    /// </summary>
    public class ExportTemplateForm : Form
    {
        private ListView listView1;
        private Button okButton;
        private Button cancelButton;

        public event EventHandler OnSave;

        public ExportTemplateForm()
        {
            InitializeComponent();
        }

        public List<Dispatcher> DataSource { get; set; }

        public IEnumerable<Dispatcher> GetSelectedItems()
        {
            // A copy of the dispatchers checked at the time of the call; with nothing checked it
            // is empty.
            return listView1.CheckedItems.Cast<ListViewItem>().Select(q => (Dispatcher)q.Tag).ToList();
        }

        private void ExportTemplateForm_Load(object sender, EventArgs e)
        {
            listView1.Items.Clear();
            // A null DataSource gives an empty list.
            foreach (var q in DataSource ?? new List<Dispatcher>())
            {
                var item = new ListViewItem(q.Code) { Tag = q, Checked = true };
                item.SubItems.Add(q.VismaDispatcherName);
                item.SubItems.Add(q.ServiceCode);
                item.SubItems.Add(q.ServiceName);
                listView1.Items.Add(item);
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // Raised before Close, while the checked items can still be read.
            OnSave?.Invoke(this, EventArgs.Empty);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.listView1 = new ListView() { Name = "listView1", Dock = DockStyle.Fill, View = View.Details, CheckBoxes = true, FullRowSelect = true };
            this.listView1.Columns.Add("Speditör", 100);
            this.listView1.Columns.Add("Benämning", 160);
            this.listView1.Columns.Add("Tjänstekod", 100);
            this.listView1.Columns.Add("Tjänst", 160);

            this.okButton = new Button() { Name = "okButton", Text = "&Exportera" };
            this.okButton.Click += new EventHandler(this.OkButton_Click);
            this.cancelButton = new Button() { Name = "cancelButton", Text = "&Avbryt", DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel() { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            buttons.Controls.Add(this.cancelButton);
            buttons.Controls.Add(this.okButton);

            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.listView1);
            this.Controls.Add(buttons);
            this.Name = "ExportTemplateForm";
            this.Text = "Exportera transportörsdefinitioner";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.ExportTemplateForm_Load);
        }
    }
}
