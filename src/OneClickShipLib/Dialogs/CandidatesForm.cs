/*
 * Shows the dispatcher candidates from CandidatesController.GetCandidates as a checkable list
 * filled when the form loads, one row per candidate with its code and text. Each row keeps the
 * candidate object in its Tag. After the dialog closes with OK, the caller reads the checked
 * candidates themselves through GetSelectedObjects.
 */
using OneClickShipLib.Controllers;
using OneClickShipLib.Models;
using System;
using System.Linq;
using System.Windows.Forms;

namespace OneClickShipLib.Dialogs
{
    /// <summary>
    /// Lists the company's dispatchers in Visma Administration with a check box each, so the user
    /// can choose which to add as dispatcher templates.
    /// </summary>
    public class CandidatesForm : Form
    {
        private ListView listView1;
        private Button okButton;
        private Button cancelButton;

        public CandidatesForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The checked dispatchers, each a CandidateModel.
        /// </summary>
        public object[] GetSelectedObjects()
        {
            // CheckedItems is a non-generic collection, hence the Cast. With nothing checked the
            // result is an empty array, never null.
            return listView1.CheckedItems.Cast<ListViewItem>().Select(q => q.Tag).ToArray();
        }

        /// <summary>
        /// A failed read is shown and leaves the list empty.
        /// </summary>
        private void CandidatesForm_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (var c in CandidatesController.GetCandidates())
                {
                    var item = new ListViewItem(c.Code) { Tag = c };
                    item.SubItems.Add(c.Text);
                    listView1.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Kan inte läsa speditörer från Visma: " + ex.Message, "Speditörer", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The Fill list is added before the button panel because docking runs from the last-added
        /// control back. The panel takes its bottom strip first and the list fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.listView1 = new ListView();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();

            this.listView1.Dock = DockStyle.Fill;
            this.listView1.Name = "listView1";
            this.listView1.View = View.Details;
            this.listView1.CheckBoxes = true;
            this.listView1.FullRowSelect = true;
            this.listView1.Columns.Add("Speditör", 100);
            this.listView1.Columns.Add("Benämning", 260);

            var buttons = new FlowLayoutPanel() { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            this.okButton.Name = "okButton";
            this.okButton.Text = "&OK";
            this.okButton.DialogResult = DialogResult.OK;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Text = "&Avbryt";
            this.cancelButton.DialogResult = DialogResult.Cancel;
            buttons.Controls.Add(this.cancelButton);
            buttons.Controls.Add(this.okButton);

            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(400, 360);
            this.Controls.Add(this.listView1);
            this.Controls.Add(buttons);
            this.Name = "CandidatesForm";
            this.Text = "Lägg till speditörer från Visma";
            this.Load += new EventHandler(this.CandidatesForm_Load);
            this.ResumeLayout(false);
        }
    }
}
