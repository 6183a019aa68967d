/*
 * Shows one ImportTemplateItem row for each dispatcher in DataSource. On Load each row is marked
 * Exists when Known already has a dispatcher with the same non-blank ConfigTag. OK raises OnSave
 * and then closes, so the handler can read GetSelectedItems from the still-filled list. Cancel
 * closes without raising it.
 */
using OneClickShip.UserControls;
using OneClickShipLib.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OneClickShip
{
    /// <summary>
    /// Lists the dispatcher definitions of an import file. The third column tells whether a
    /// definition with the same ConfigTag is already in the settings. OK raises OnSave, whose
    /// handler takes the checked definitions from GetSelectedItems.
    /// </summary>
    public class ImportTemplateForm : Form
    {
        private ListView listView1;
        private Button okButton;
        private Button cancelButton;

        public event EventHandler OnSave;

        public ImportTemplateForm()
        {
            InitializeComponent();
        }

        public List<Dispatcher> DataSource { get; set; }

        /// <summary>
        /// The dispatchers already in the settings.
        /// </summary>
        public Dispatcher[] Known { get; set; }

        public IEnumerable<Dispatcher> GetSelectedItems()
        {
            // The cast holds because Load adds only ImportTemplateItem rows.
            return listView1.CheckedItems.Cast<ImportTemplateItem>().Select(q => q.Source).ToList();
        }

        private void ImportTemplateForm_Load(object sender, EventArgs e)
        {
            listView1.Items.Clear();
            foreach (var q in DataSource ?? new List<Dispatcher>())
            {
                var item = new ImportTemplateItem(q);
                // A blank tag never matches: a known dispatcher whose tag is blank is skipped. An
                // imported one with tag "" cannot equal a known non-blank tag, so it is never
                // shown as existing.
                item.Exists = Known != null && Known.Any(k => !string.IsNullOrWhiteSpace(k.ConfigTag) && k.ConfigTag == q.ConfigTag);
                listView1.Items.Add(item);
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // Raised before Close, while the checked rows can still be read.
            OnSave?.Invoke(this, EventArgs.Empty);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.listView1 = new ListView() { Name = "listView1", Dock = DockStyle.Fill, View = View.Details, CheckBoxes = true, FullRowSelect = true };
            this.listView1.Columns.Add("Definition", 220);
            this.listView1.Columns.Add("Tjänstekod", 120);
            this.listView1.Columns.Add("Finns redan", 90);

            this.okButton = new Button() { Name = "okButton", Text = "&Importera" };
            this.okButton.Click += new EventHandler(this.OkButton_Click);
            this.cancelButton = new Button() { Name = "cancelButton", Text = "&Avbryt", DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel() { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            buttons.Controls.Add(this.cancelButton);
            buttons.Controls.Add(this.okButton);

            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(480, 400);
            this.Controls.Add(this.listView1);
            this.Controls.Add(buttons);
            this.Name = "ImportTemplateForm";
            this.Text = "Importera transportörsdefinitioner";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.ImportTemplateForm_Load);
        }
    }
}
