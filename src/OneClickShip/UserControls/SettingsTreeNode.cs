/*
 * Builds settings tree nodes that each carry a UserControl to display for them. A dispatchers node
 * fills itself with one child per Dispatcher. Each child is bound to a DispatcherControl for that
 * Dispatcher and subscribes to the Dispatcher's property changes so that its label can follow the
 * name.
 */
using OneClickShipLib;
using OneClickShipLib.Settings;
using OneClickShipLib.Settings.UI;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace OneClickShip.UserControls
{
    public class SettingsTreeNode : TreeNode
    {

        private UserControl linkedControl;

        public UserControl LinkedControl
        {
            get { return linkedControl; }
            set { linkedControl = value; }
        }

    }

    class DispatchersTreeNode : SettingsTreeNode
    {

        public void Clear()
        {
            if (this.TreeView != null)
            {
                var n = this.TreeView.SelectedNode;
                // Moving the selection to this node before clearing keeps the TreeView from
                // holding a selected node that is no longer in the tree.
                if (this.Nodes.Contains(n))
                {
                    this.TreeView.SelectedNode = this;
                }
            }
            Nodes.Clear();
        }

        internal void AddDispatcher(Dispatcher dispatcher)
        {
            if (dispatcher == null) return;
            var disp = new DispatcherTreeNode();
            disp.SetDispatcher(dispatcher);
            var ctrl = new DispatcherControl();
            disp.LinkedControl = ctrl;
            ctrl.DataSource = dispatcher;
            disp.Text = dispatcher.ToString();
            this.Nodes.Add(disp);
        }
    }

    class DispatcherTreeNode : SettingsTreeNode
    {
        private OneClickShipLib.Settings.Dispatcher prefs;

        public DispatcherTreeNode()
        {
            prefs = null;
        }

        ~DispatcherTreeNode()
        {
            if (prefs != null)
            {
                this.prefs.PropertyChanged -= Prefs_PropertyChanged;
            }
        }

        /// <summary>
        /// The value is read through the linked DispatcherControl, not from prefs, so LinkedControl
        /// must already be a DispatcherControl, as AddDispatcher sets it; otherwise the cast yields
        /// null and the access throws.
        /// </summary>
        public OneClickShipLib.Settings.Dispatcher DataSource { get { return (this.LinkedControl as OneClickShipLib.Settings.UI.DispatcherControl).DataSource; } }

        internal void SetDispatcher(OneClickShipLib.Settings.Dispatcher dispatcherprefs)
        {
            prefs = dispatcherprefs;
            this.prefs.PropertyChanged += Prefs_PropertyChanged;
        }

        private void Prefs_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change named DispatcherName relabels the node; other property changes are
            // ignored.
            if (e.PropertyName == "DispatcherName" && prefs != null)
            {
                this.Text = prefs.VismaDispatcherName;
            }
        }

    }
}
