using log4net;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace OneClickShip
{
    /// <summary>
    /// Base of the settings dialogs: one row per settings property. The fields show the values of
    /// the settings object when the dialog loads and write each change straight back into it; the
    /// caller saves the object on OK and reloads it on Cancel.
    /// </summary>
    public class SettingsDialog : Form
    {
        public static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        protected TableLayoutPanel table;
        protected Button okButton;
        protected Button cancelButton;
        protected ToolTip toolTip1;
        private readonly Type settingsType;
        private readonly List<Action> readers = new List<Action>();
        private object bound;
        private bool reading;

        protected SettingsDialog(Type settingsType)
        {
            this.settingsType = settingsType;
            InitializeComponent();
        }

        protected object Bound
        {
            get { return bound; }
            set
            {
                bound = value;
                ReadValues();
            }
        }

        /// <summary>
        /// Shows the settings object's values in the fields without writing them back.
        /// </summary>
        private void ReadValues()
        {
            if (bound == null)
                return;
            reading = true;
            try
            {
                readers.ForEach(r => r());
            }
            finally
            {
                reading = false;
            }
        }

        /// <summary>
        /// A value the property's type cannot take (text in a number field) is left unwritten.
        /// </summary>
        private void WriteValue(PropertyInfo pi, object value)
        {
            if (reading || bound == null || !pi.CanWrite)
                return;
            try
            {
                var type = Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType;
                if (value is string text && type != typeof(string))
                {
                    value = string.IsNullOrWhiteSpace(text) && type != pi.PropertyType
                        ? null
                        : TypeDescriptor.GetConverter(type).ConvertFromString(text);
                }
                pi.SetValue(bound, value);
            }
            catch (Exception ex)
            {
                logger.Warn($"Could not set {pi.Name}", ex);
            }
        }

        /// <summary>
        /// Adds a row for the property: a check box for bool, a drop-down of the descriptions for an
        /// enum, a drop-down of the given choices, else a text box. A property that the settings
        /// type lacks is logged and left out.
        /// </summary>
        protected Control AddField(string property, string caption, IEnumerable choices = null, bool browseFolder = false)
        {
            var pi = settingsType.GetProperty(property);
            if (pi == null)
            {
                logger.Warn($"{settingsType.Name} has no property {property}");
                return null;
            }

            Control ctrl;
            var type = Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType;
            if (type == typeof(bool))
            {
                var cb = new CheckBox() { AutoSize = true };
                readers.Add(() => cb.Checked = (pi.GetValue(bound) as bool?) ?? false);
                cb.CheckedChanged += (s, e) => WriteValue(pi, cb.Checked);
                ctrl = cb;
            }
            else if (type.IsEnum)
            {
                var combo = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Width = 320, DisplayMember = "Value" };
                var values = BELNOLIO.Adk.EnumHelper.ToList(type).Cast<KeyValuePair<Enum, string>>().ToList();
                values.ForEach(v => combo.Items.Add(v));
                readers.Add(() => combo.SelectedIndex = values.FindIndex(v => v.Key.Equals(pi.GetValue(bound))));
                combo.SelectedIndexChanged += (s, e) =>
                {
                    if (combo.SelectedIndex >= 0)
                        WriteValue(pi, values[combo.SelectedIndex].Key);
                };
                ctrl = combo;
            }
            else if (choices != null)
            {
                var combo = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDown, Width = 320 };
                foreach (var c in choices)
                {
                    combo.Items.Add(c);
                }
                readers.Add(() => combo.Text = pi.GetValue(bound)?.ToString() ?? string.Empty);
                combo.TextChanged += (s, e) => WriteValue(pi, combo.Text);
                ctrl = combo;
            }
            else
            {
                var tb = new TextBox() { Width = 320 };
                readers.Add(() => tb.Text = pi.GetValue(bound)?.ToString() ?? string.Empty);
                tb.TextChanged += (s, e) => WriteValue(pi, tb.Text);
                ctrl = tb;
            }
            ctrl.Name = property;

            var row = table.RowCount;
            table.RowCount = row + 1;
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.Controls.Add(new Label() { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
            table.Controls.Add(ctrl, 1, row);

            if (browseFolder)
            {
                var browse = new Button() { Text = "Bl&äddra", AutoSize = true, Tag = ctrl };
                browse.Click += BrowseFolder_Click;
                table.Controls.Add(browse, 2, row);
            }

            var description = pi.GetCustomAttribute<DescriptionAttribute>()?.Description;
            if (!string.IsNullOrWhiteSpace(description))
            {
                toolTip1.SetToolTip(ctrl, description);
            }
            return ctrl;
        }

        /// <summary>
        /// The chosen folder is written into the text box, and from there into the settings.
        /// </summary>
        private void BrowseFolder_Click(object sender, EventArgs e)
        {
            var tb = (sender as Control).Tag as TextBox;
            using (var d = new FolderBrowserDialog())
            {
                d.SelectedPath = tb.Text;
                if (d.ShowDialog() == DialogResult.OK)
                {
                    tb.Text = d.SelectedPath;
                }
            }
        }

        /// <summary>
        /// The caller may change the settings after setting DataSource, so the fields are read
        /// again when the dialog opens.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ReadValues();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            this.ValidateChildren();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.toolTip1 = new ToolTip();
            this.table = new TableLayoutPanel() { Name = "table", Dock = DockStyle.Fill, AutoScroll = true, ColumnCount = 3, RowCount = 0, Padding = new Padding(8) };
            this.table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));

            this.okButton = new Button() { Name = "okButton", Text = "&OK" };
            this.okButton.Click += new EventHandler(this.OkButton_Click);
            this.cancelButton = new Button() { Name = "cancelButton", Text = "&Avbryt", DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel() { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            buttons.Controls.Add(this.cancelButton);
            buttons.Controls.Add(this.okButton);

            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.table);
            this.Controls.Add(buttons);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(620, 480);
        }
    }
}
