/*
 * Edits one CustomFieldMap in a dialog, where the value comes from one of four sources: a default
 * value, no value, a fixed text, or three levels of table and field choices. On load,
 * DataSource.PrimaryTable decides which check box starts ticked, and the stored tables and field
 * ids are selected. ResetControls makes the four check boxes act as a single choice and enables
 * the matching group boxes. Picking a table refills that level's field box, and OK writes the
 * choice back into DataSource through Save.
 */
using BELNOLIO.FieldMap;
using OneClickShipLib.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace OneClickShipLib.Settings.UI
{
    public partial class MapControlForm : Form
    {
        public MapControlForm()
        {
            InitializeComponent();
        }

        public string Title
        {
            get { return label3.Text; }
            set { label3.Text = value; }
        }
        /// <summary>
        /// Must be set before the form loads, because MapControlForm_Load reads it without a null
        /// check; Save writes into this same object. The attribute keeps the designer from
        /// serializing it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CustomFieldMap DataSource { get; internal set; }
        /// <summary>
        /// Enum and display-text pairs for the three table boxes: Value is shown and Key becomes
        /// SelectedValue. If null, the table boxes stay unbound.
        /// </summary>
        public List<KeyValuePair<Enum, string>> Tables { get; internal set; }

        /// <summary>
        /// When true, the default option is hidden on load, and ResetControls falls back to the
        /// mapped option instead of the default one.
        /// </summary>
        public bool IsForDefaultMap { get; set; }

        private void MapControlForm_Load(object sender, EventArgs e)
        {
            if (IsForDefaultMap)
            {
                this.cbDefault.Visible = false;
            }
            if (Tables != null)
            {
                // Each box gets its own array, so each has its own binding position; one shared
                // list would keep the three selections in step.
                ptablecb.DataSource = Tables.ToArray();
                ptablecb.DisplayMember = "Value";
                ptablecb.ValueMember = "Key";

                stablecb.DataSource = Tables.ToArray();
                stablecb.DisplayMember = "Value";
                stablecb.ValueMember = "Key";

                ttablecb.DataSource = Tables.ToArray();
                ttablecb.DisplayMember = "Value";
                ttablecb.ValueMember = "Key";

                pfieldcb.DisplayMember = "Name";
                pfieldcb.ValueMember = "Id";

                sfieldcb.DisplayMember = "Name";
                sfieldcb.ValueMember = "Id";

                tfieldcb.DisplayMember = "Name";
                tfieldcb.ValueMember = "Id";
            }

            // Ticking a box here fires its CheckedChanged handler, so ResetControls sets the group
            // boxes. For example, a stored FixedValue marker ticks cbFixedValue, enables only the
            // fixed-text group and shows PrimaryFieldName.
            if (this.DataSource.PrimaryTable == (int)CustomFieldMapSources.FixedValue)
            {
                this.cbFixedValue.Checked = true;
                this.tbFixedValue.Text = this.DataSource.PrimaryFieldName ?? string.Empty;
            }
            else if (this.DataSource.PrimaryTable == (int)CustomFieldMapSources.NoValue)
            {
                this.cbNoValue.Checked = true;
            }
            else if (this.DataSource.PrimaryTable == (int)CustomFieldMapSources.DefaultValue)
            {
                this.cbDefault.Checked = true;
            }
            else
            {
                this.cbMapped.Checked = true;
                // Tables are selected first because selecting a table fires its handler, which
                // fills the matching field box; selecting a field before that would search an
                // empty list.
                this.ptablecb.SelectedValue = (MappableTables)this.DataSource.PrimaryTable;
                this.stablecb.SelectedValue = (MappableTables)this.DataSource.SecondaryTable;
                this.ttablecb.SelectedValue = (MappableTables)this.DataSource.TertiaryTable;
                // A field id that cannot be selected is ignored, and the refilled box keeps its
                // own selection.
                try
                {
                    this.pfieldcb.SelectedValue = this.DataSource.PrimaryFieldName;
                }
                catch { }
                try
                {
                    this.sfieldcb.SelectedValue = this.DataSource.SecondaryFieldName;
                }
                catch { }
                try
                {
                    this.tfieldcb.SelectedValue = this.DataSource.TertiaryFieldName;
                }
                catch { }
            }
        }
        /// <summary>
        /// Refills the primary field box with the selected table's fields, sorted by Name. A null
        /// selection, or any exception from the cast or the TableMaps.Fields lookup, leaves an
        /// empty list instead.
        /// </summary>
        private void ComboBox1_SelectedValueChanged(object sender, EventArgs e)
        {

            var sel = (sender as ComboBox).SelectedValue;
            if (sel == null)
            {
                pfieldcb.DataSource = new TableField[0];
                return;
            }
            try
            {
                var t = (MappableTables)sel;
                pfieldcb.DataSource = TableMaps.Fields[t].OrderBy(q => q.Name).ToArray();
            }
            catch
            {
                pfieldcb.DataSource = new TableField[0];
            }
        }

        /// <summary>
        /// If Save throws, the message is shown and the form stays open with DialogResult
        /// unchanged; values that Save wrote before the exception stay in DataSource. Cancel closes
        /// through the button's DialogResult without saving.
        /// </summary>
        private void Okbutton_Click(object sender, EventArgs e)
        {
            try
            {
                Save();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Misslyckades att spara " + ex.Message);
            }
        }

        /// <summary>
        /// Options are checked in the order default, no value, fixed value; the first ticked one
        /// writes its marker into PrimaryTable and returns, leaving the secondary and tertiary
        /// settings as they were. Otherwise all three table and field pairs are written.
        /// </summary>
        private void Save()
        {
            if (cbDefault.Checked)
            {
                this.DataSource.PrimaryTable = (int)CustomFieldMapSources.DefaultValue;
                this.DataSource.PrimaryFieldName = "";
                return;
            }
            if (cbNoValue.Checked)
            {
                this.DataSource.PrimaryTable = (int)CustomFieldMapSources.NoValue;
                this.DataSource.PrimaryFieldName = "";
                return;
            }
            if (cbFixedValue.Checked)
            {
                this.DataSource.PrimaryTable = (int)CustomFieldMapSources.FixedValue;
                this.DataSource.PrimaryFieldName = this.tbFixedValue.Text;
                return;
            }

            // All three table selections are read before any write; an empty selection makes the
            // unboxing throw, so DataSource stays unchanged in that case.
            var pt = ((KeyValuePair<Enum, string>)ptablecb.SelectedItem).Key;
            var st = ((KeyValuePair<Enum, string>)stablecb.SelectedItem).Key;
            var tt = ((KeyValuePair<Enum, string>)ttablecb.SelectedItem).Key;
            // The enum's numeric value is stored, so a member with value 3 is saved as 3;
            // MapControlForm_Load casts it back to the enum.
            this.DataSource.PrimaryTable = Convert.ToInt32(pt);
            // The field's Id is stored, not its shown Name; no selection saves an empty string.
            if (pfieldcb.SelectedItem != null)
            { 
                this.DataSource.PrimaryFieldName = ((TableField)pfieldcb.SelectedItem).Id;
            }
            else
            {
                DataSource.PrimaryFieldName = string.Empty;
            }

            this.DataSource.SecondaryTable = Convert.ToInt32(st);
            if (sfieldcb.SelectedItem != null)
            {
                this.DataSource.SecondaryFieldName = ((TableField)sfieldcb.SelectedItem).Id;
            }
            else
            {
                this.DataSource.SecondaryFieldName = string.Empty;
            }

            this.DataSource.TertiaryTable = Convert.ToInt32(tt);
            if (tfieldcb.SelectedItem != null)
            {
                this.DataSource.TertiaryFieldName = ((TableField)tfieldcb.SelectedItem).Id;
            }
            else
            {
                this.DataSource.TertiaryFieldName = string.Empty;
            }
        }

        private void CbDefault_CheckedChanged(object sender, EventArgs e) => ResetControls(sender);

        /// <summary>
        /// Makes the four option boxes act as one choice: the sender keeps its state and every
        /// other box is unticked, then the group boxes follow.
        /// </summary>
        private void ResetControls(object sender)
        {
            var boxes = new[] { cbNoValue, cbDefault, cbFixedValue, cbMapped };
            try
            {
                // Handlers are detached so the programmatic Checked changes below do not re-enter
                // this method; the finally block reattaches them even if something throws.
                this.cbDefault.CheckedChanged -= this.CbDefault_CheckedChanged;
                this.cbFixedValue.CheckedChanged -= this.CbFixedValue_CheckedChanged;
                this.cbNoValue.CheckedChanged -= this.CbNoValue_CheckedChanged;
                this.cbMapped.CheckedChanged -= this.CbMapped_CheckedChanged;
                foreach (CheckBox c in boxes)
                {
                    if (c == sender)
                    { continue; }
                    if (c != null)
                    {
                        c.Checked = false;
                    }
                }
                // Unticking the sender leaves nothing ticked, so a fallback is ticked: the mapped
                // option when IsForDefaultMap hides cbDefault, otherwise the default option. For
                // example, unticking cbFixedValue on a normal form ticks cbDefault and disables
                // every group.
                if (boxes.Any(q => q.Checked) == false)
                {
                    if (this.IsForDefaultMap)
                    {
                        cbMapped.Checked = true;
                    }
                    else
                    {
                        cbDefault.Checked = true;
                    }
                }

                // No value and default disable every input; fixed value enables only the text box
                // group; mapped enables only the three table and field groups.
                if (cbNoValue.Checked)
                {
                    gbPrimaryMap.Enabled = false;
                    gbSecondaryMap.Enabled = false;
                    gbTertiaryMap.Enabled = false;
                    groupBox4.Enabled = false;
                }
                else if (cbDefault.Checked)
                {
                    gbPrimaryMap.Enabled = false;
                    gbSecondaryMap.Enabled = false;
                    gbTertiaryMap.Enabled = false;
                    groupBox4.Enabled = false;
                }
                else if (cbFixedValue.Checked)
                {
                    gbPrimaryMap.Enabled = false;
                    gbSecondaryMap.Enabled = false;
                    gbTertiaryMap.Enabled = false;
                    groupBox4.Enabled = true;
                }
                else if (cbMapped.Checked)
                {
                    gbPrimaryMap.Enabled = true;
                    gbSecondaryMap.Enabled = true;
                    gbTertiaryMap.Enabled = true;
                    groupBox4.Enabled = false;
                }
            }
            finally
            {
                this.cbDefault.CheckedChanged += this.CbDefault_CheckedChanged;
                this.cbFixedValue.CheckedChanged += this.CbFixedValue_CheckedChanged;
                this.cbNoValue.CheckedChanged += this.CbNoValue_CheckedChanged;
                this.cbMapped.CheckedChanged += this.CbMapped_CheckedChanged;
            }
        }

        private void CbNoValue_CheckedChanged(object sender, EventArgs e) => ResetControls(sender);

        private void CbFixedValue_CheckedChanged(object sender, EventArgs e) => ResetControls(sender);

        private void CbMapped_CheckedChanged(object sender, EventArgs e) => ResetControls(sender);

        /// <summary>
        /// Same as ComboBox1_SelectedValueChanged, for the secondary level, but wired to
        /// SelectedIndexChanged instead.
        /// </summary>
        private void StableCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            var sel = (sender as ComboBox).SelectedValue;
            if (sel == null)
            {
                sfieldcb.DataSource = new TableField[0];
                return;
            }
            try
            {
                var t = (MappableTables)sel;
                sfieldcb.DataSource = TableMaps.Fields[t].OrderBy(q => q.Name).ToArray();
            }
            catch
            {
                sfieldcb.DataSource = new TableField[0];
            }
        }

        /// <summary>
        /// Same again, for the tertiary level.
        /// </summary>
        private void Ttablecb_SelectedIndexChanged(object sender, EventArgs e)
        {
            var sel = (sender as ComboBox).SelectedValue;
            if (sel == null)
            {
                tfieldcb.DataSource = new TableField[0];
                return;
            }
            try
            {
                var t = (MappableTables)sel;
                tfieldcb.DataSource = TableMaps.Fields[t].OrderBy(q => q.Name).ToArray();
            }
            catch
            {
                tfieldcb.DataSource = new TableField[0];
            }
        }
    }
}
