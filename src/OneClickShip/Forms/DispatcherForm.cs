/*
 * Lets the user edit the dispatcher templates in a tree with two fixed nodes on the left, and
 * shows the selected node's control in the panel on the right. Setting Datasource passes the
 * settings to the list control, drops any default-mapping control built earlier and rebuilds the
 * dispatcher nodes. Every selection change swaps the hosted control. The add, add-from-Visma and
 * remove buttons each act through the list control, then rebuild the nodes from the settings and
 * reselect a node, so the tree keeps following the settings.
 */
using log4net;
using OneClickShip.UserControls;
using OneClickShipLib.Settings;
using OneClickShipLib.Settings.UI;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace OneClickShip
{
    /// <summary>
    /// The dispatcher templates: the default mapping (DefaultMapControl) and one DispatcherControl
    /// per dispatcher, picked in the tree on the left. Templates are added, added from Visma's
    /// dispatchers or removed here; all edits go straight into Datasource, which the caller saves
    /// on OK and reloads on Cancel.
    /// </summary>
    public class DispatcherForm : Form
    {
        public static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private SettingsModel _datasource;
        private TreeView treeView1;
        private Panel hostPanel;
        private SettingsTreeNode defaultNode;
        private DispatchersTreeNode dispatchersNode;
        private DispatcherListControl dispatcherListControl;
        private Button addButton;
        private Button addFromVismaButton;
        private Button removeButton;
        private Button okButton;
        private Button cancelButton;

        public DispatcherForm()
        {
            InitializeComponent();
        }

        public SettingsModel Datasource
        {
            get { return _datasource; }
            set
            {
                // The cached default page is dropped so that the next selection of the default
                // node builds a new one for these settings.
                _datasource = value;
                dispatcherListControl.DataSource = value;
                defaultNode.LinkedControl = null;
                FillDispatchers();
            }
        }

        /// <summary>
        /// Rebuilds the dispatcher nodes from the settings; the first one is not selected.
        /// </summary>
        private void FillDispatchers()
        {
            // The nodes are cleared before the null check, so a null Datasource leaves the
            // dispatcher node empty.
            dispatchersNode.Clear();
            if (_datasource == null)
                return;
            // One node per dispatcher, in the order of the settings list.
            foreach (var d in _datasource.DispatcherSettings)
            {
                dispatchersNode.AddDispatcher(d);
            }
            dispatchersNode.Expand();
        }

        /// <summary>
        /// Opens on the list of dispatchers.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            treeView1.SelectedNode = dispatchersNode;
        }

        /// <summary>
        /// The default mapping control is made on first use, because its Load needs the settings.
        /// A page that fails to open is reported and the panel stays empty.
        /// </summary>
        private void TreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            var node = e.Node as SettingsTreeNode;
            // Only a single dispatcher's node can be removed; both fixed nodes leave the button
            // disabled.
            removeButton.Enabled = node is DispatcherTreeNode;
            // The panel is emptied first, so a node without a control shows a blank page rather
            // than the previous one.
            hostPanel.Controls.Clear();
            try
            {
                // The control is built once per Datasource and kept on the node, so reselecting
                // shows the same control with its edits.
                if (node == defaultNode && defaultNode.LinkedControl == null && _datasource != null)
                {
                    defaultNode.LinkedControl = new DefaultMapControl() { DataSource = _datasource };
                }
                if (node?.LinkedControl != null)
                {
                    node.LinkedControl.Dock = DockStyle.Fill;
                    hostPanel.Controls.Add(node.LinkedControl);
                }
            }
            catch (Exception ex)
            {
                // Clearing the cached control means that the next selection of the default node
                // tries to build it again.
                hostPanel.Controls.Clear();
                if (node == defaultNode)
                {
                    defaultNode.LinkedControl = null;
                }
                logger.Error("Failed to open settings page " + e.Node?.Text, ex);
                MessageBox.Show("Kan inte visa " + e.Node?.Text + ": " + ex.Message, "Transportörer", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Matches the node by reference to the dispatcher. If no rebuilt node holds it, the list
        /// node is selected instead.
        /// </summary>
        private void SelectDispatcher(Dispatcher dispatcher)
        {
            foreach (TreeNode n in dispatchersNode.Nodes)
            {
                if ((n as DispatcherTreeNode)?.DataSource == dispatcher)
                {
                    treeView1.SelectedNode = n;
                    return;
                }
            }
            treeView1.SelectedNode = dispatchersNode;
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            var dispatcher = new Dispatcher();
            // The nodes are rebuilt after the list control has added the dispatcher, and then its
            // node is selected so that its page opens.
            dispatcherListControl.AddNew(dispatcher);
            FillDispatchers();
            SelectDispatcher(dispatcher);
        }

        private void AddFromVismaButton_Click(object sender, EventArgs e)
        {
            // The nodes are rebuilt whatever was chosen in the candidate dialog.
            dispatcherListControl.ShowCandidateForm();
            FillDispatchers();
            treeView1.SelectedNode = dispatchersNode;
        }

        private void RemoveButton_Click(object sender, EventArgs e)
        {
            var node = treeView1.SelectedNode as DispatcherTreeNode;
            if (node == null)
                return;
            // No is the default button, so pressing Enter does not remove the dispatcher.
            if (DialogResult.Yes != MessageBox.Show("Ta bort transportören " + node.Text + "?", "Ta bort", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                return;
            dispatcherListControl.Remove(node.DataSource);
            FillDispatchers();
            treeView1.SelectedNode = dispatchersNode;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // Lets the focused field write its value before the dialog closes.
            this.ValidateChildren();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The list control is the page of the dispatchers node from the start. The hostPanel is
        /// added first, so the fill panel is docked last and takes what the tree and the button row
        /// leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.dispatcherListControl = new DispatcherListControl();
            this.defaultNode = new SettingsTreeNode() { Text = "Standardinställningar" };
            this.dispatchersNode = new DispatchersTreeNode() { Text = "Transportörer", LinkedControl = this.dispatcherListControl };

            this.treeView1 = new TreeView() { Name = "treeView1", Dock = DockStyle.Left, Width = 220, HideSelection = false };
            this.treeView1.Nodes.Add(this.defaultNode);
            this.treeView1.Nodes.Add(this.dispatchersNode);
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.TreeView1_AfterSelect);

            this.hostPanel = new Panel() { Name = "hostPanel", Dock = DockStyle.Fill };

            this.addButton = new Button() { Name = "addButton", Text = "&Ny", AutoSize = true };
            this.addButton.Click += new EventHandler(this.AddButton_Click);
            this.addFromVismaButton = new Button() { Name = "addFromVismaButton", Text = "&Från Visma...", AutoSize = true };
            this.addFromVismaButton.Click += new EventHandler(this.AddFromVismaButton_Click);
            this.removeButton = new Button() { Name = "removeButton", Text = "&Ta bort", AutoSize = true, Enabled = false };
            this.removeButton.Click += new EventHandler(this.RemoveButton_Click);
            this.okButton = new Button() { Name = "okButton", Text = "&OK" };
            this.okButton.Click += new EventHandler(this.OkButton_Click);
            this.cancelButton = new Button() { Name = "cancelButton", Text = "&Avbryt", DialogResult = DialogResult.Cancel };

            var buttons = new FlowLayoutPanel() { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            buttons.Controls.Add(this.cancelButton);
            buttons.Controls.Add(this.okButton);
            buttons.Controls.Add(this.removeButton);
            buttons.Controls.Add(this.addFromVismaButton);
            buttons.Controls.Add(this.addButton);

            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(960, 640);
            this.Controls.Add(this.hostPanel);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(buttons);
            this.Name = "DispatcherForm";
            this.Text = "Transportörer";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
