/*
 * Edits one Dispatcher in place. The code and name text boxes write to it on every change through
 * a BindingSource. The service box is read-only and is filled by hand, because the service button
 * writes to the dispatcher directly. The mapping list is built by reflection over the dispatcher's
 * CustomFieldMap properties. Double-clicking a row opens MapControlForm on that row's map object,
 * and after OK only the row's table and field text are refreshed. DataSource must be set again to
 * show a different dispatcher.
 */
using BELNOLIO.FieldMap;
using OneClickShipLib.Forms;
using OneClickShipLib.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace OneClickShipLib.Settings.UI
{
    /// <summary>
    /// Edits one dispatcher template: its Visma dispatcher code and name, the carrier service, and
    /// the field mappings that differ from the default mapping (MapControlForm per field).
    /// </summary>
    public class DispatcherControl : UserControl
    {
        /// <summary>
        /// This is the same object given to bindingSource1, so text box edits land in it directly
        /// with no commit step.
        /// </summary>
        private Dispatcher _dataSource;
        private BindingSource bindingSource1;
        private TextBox codeTB;
        private TextBox nameTB;
        private TextBox serviceTB;
        private Button selectServiceButton;
        private ListView listView1;

        public DispatcherControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The dispatcher edited in place. Setting it rebinds the fields and rebuilds the mapping
        /// list.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dispatcher DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                bindingSource1.DataSource = value;
                ShowService();
                // The rows are cleared first so that assigning a new dispatcher does not add to
                // the old rows. A null value leaves the list empty.
                listView1.Items.Clear();
                if (value != null)
                {
                    listView1.Items.AddRange(GetItems());
                }
            }
        }

        private void ShowService()
        {
            // For example, code "ABC" and name "Parcel" show as "ABC - Parcel". A null dispatcher
            // shows an empty box.
            serviceTB.Text = _dataSource == null ? string.Empty : $"{_dataSource.ServiceCode} - {_dataSource.ServiceName}";
        }

        /// <summary>
        /// One row per field mapping of the dispatcher. The caption is the property's description
        /// when it has one.
        /// </summary>
        private ListViewItem[] GetItems()
        {
            var items = new List<ListViewItem>();
            // Only readable, non-indexed public instance properties whose declared type is exactly
            // CustomFieldMap become rows. A property declared as a subclass type is skipped.
            foreach (var p in typeof(Dispatcher).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(q => q.PropertyType == typeof(CustomFieldMap) && q.CanRead && q.GetIndexParameters().Length == 0))
            {
                var map = p.GetValue(_dataSource) as CustomFieldMap;
                // A property holding null gets no row and so cannot be mapped from this control.
                if (map == null)
                    continue;
                var caption = p.GetCustomAttribute<DescriptionAttribute>()?.Description ?? p.Name;
                items.Add(new MappingListViewItem(caption)
                {
                    Id = p.Name,
                    Source = map,
                    TAFieldName = caption,
                    VismaTableName = map.PrimaryTableName,
                    VismaFieldName = map.PrimaryFieldName
                });
            }
            return items.ToArray();
        }

        /// <summary>
        /// Opens the mapping dialog for the selected row. The default option stays available, so a
        /// field can fall back to the default mapping.
        /// </summary>
        public void EditSelectedMap()
        {
            if (listView1.SelectedItems.Count == 0)
                return;
            var item = listView1.SelectedItems[0] as MappingListViewItem;
            if (item == null)
                return;

            using (var f = new MapControlForm())
            {
                f.IsForDefaultMap = false;
                f.Title = item.TAFieldName;
                f.Tables = BELNOLIO.Adk.EnumHelper.ToList(typeof(MappableTables)).Cast<KeyValuePair<Enum, string>>().ToList();
                f.DataSource = item.Source;
                if (this.ParentForm != null)
                {
                    f.Icon = this.ParentForm.Icon;
                }
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Only the row's displayed table and field are refreshed. Source is not
                    // reassigned, so the mapping the dialog worked on stays the object the
                    // dispatcher holds.
                    item.VismaTableName = f.DataSource.PrimaryTableName;
                    item.VismaFieldName = f.DataSource.PrimaryFieldName;
                }
            }
        }

        private void ListView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                EditSelectedMap();
            }
            catch (Exception ex)
            {
                // Errors are shown to the user instead of escaping the event handler.
                MessageBox.Show("Ett fel uppstod: " + ex.Message);
            }
        }

        /// <summary>
        /// The chosen service's code and name are written to the dispatcher; cancel leaves them.
        /// </summary>
        private void SelectServiceButton_Click(object sender, EventArgs e)
        {
            if (_dataSource == null)
                return;
            using (var tvf = new SelectServiceForm())
            {
                if (this.ParentForm != null)
                {
                    tvf.Icon = this.ParentForm.Icon;
                }
                if (DialogResult.OK != tvf.ShowDialog())
                    return;
                var service = tvf.GetSelectedItem();
                if (service == null)
                    return;
                // These writes bypass bindingSource1, so ShowService refreshes the read-only box
                // by hand.
                _dataSource.ServiceCode = service.ServiceCode;
                _dataSource.ServiceName = service.ServiceName;
                ShowService();
            }
        }

        /// <summary>
        /// The list is added before the table because docking is laid out from the last-added
        /// control back. The table takes the top first, and the list fills the space left below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.bindingSource1 = new BindingSource();
            this.codeTB = new TextBox() { Name = "codeTB", Width = 120 };
            this.nameTB = new TextBox() { Name = "nameTB", Width = 250 };
            this.serviceTB = new TextBox() { Name = "serviceTB", Width = 250, ReadOnly = true };
            this.selectServiceButton = new Button() { Name = "selectServiceButton", Text = "Välj tjänst", AutoSize = true };
            this.listView1 = new ListView() { Name = "listView1", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };

            this.codeTB.DataBindings.Add(new Binding("Text", this.bindingSource1, "Code", true, DataSourceUpdateMode.OnPropertyChanged));
            this.nameTB.DataBindings.Add(new Binding("Text", this.bindingSource1, "VismaDispatcherName", true, DataSourceUpdateMode.OnPropertyChanged));
            this.selectServiceButton.Click += new EventHandler(this.SelectServiceButton_Click);

            this.listView1.Columns.Add("Fält", 200);
            this.listView1.Columns.Add("Tabell", 120);
            this.listView1.Columns.Add("Fält i Visma", 200);
            this.listView1.DoubleClick += new EventHandler(this.ListView1_DoubleClick);

            var table = new TableLayoutPanel() { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 3 };
            table.Controls.Add(new Label() { Text = "Speditör (kod i Visma)", AutoSize = true }, 0, 0);
            table.Controls.Add(this.codeTB, 1, 0);
            table.Controls.Add(new Label() { Text = "Benämning", AutoSize = true }, 0, 1);
            table.Controls.Add(this.nameTB, 1, 1);
            table.Controls.Add(new Label() { Text = "Tjänst", AutoSize = true }, 0, 2);
            table.Controls.Add(this.serviceTB, 1, 2);
            table.Controls.Add(this.selectServiceButton, 2, 2);

            this.Controls.Add(this.listView1);
            this.Controls.Add(table);
            this.Name = "DispatcherControl";
            this.Size = new System.Drawing.Size(574, 400);
        }
    }
}
