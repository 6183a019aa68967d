// Stand-in for Syncfusion's RibbonControlAdv (Syncfusion.Windows.Forms.Tools): the ribbon. Here a
// plain panel with a header strip (the file-menu button that opens the backstage, then one button
// per tab) over a body that shows the selected tab's panel of ToolStripEx groups.
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public class RibbonControlAdv : Panel
    {
        private readonly ToolStrip header;
        private readonly Panel body;
        private readonly ToolStripButton menuButton;
        private ToolStripTabItem selectedTab;

        public RibbonControlAdv()
        {
            Dock = DockStyle.Top;
            Height = 110;
            body = new Panel { Dock = DockStyle.Fill };
            header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            menuButton = new ToolStripButton("Arkiv") { Font = new Font(header.Font, FontStyle.Bold) };
            menuButton.Click += (s, e) => BackStageView?.ShowBackStage();
            header.Items.Add(menuButton);
            Header = new RibbonHeader(this);
            Controls.Add(body);
            Controls.Add(header);
        }

        /// <summary>The header strip; tabs are added to it with AddMainItem.</summary>
        public RibbonHeader Header { get; }

        /// <summary>Text of the file-menu button that opens the backstage.</summary>
        public string MenuButtonText
        {
            get { return menuButton.Text; }
            set { menuButton.Text = value; }
        }

        /// <summary>The backstage that the file-menu button opens.</summary>
        public BackStageView BackStageView { get; set; }

        /// <summary>The tab whose panel is shown; setting it shows that panel and hides the others.</summary>
        public ToolStripTabItem SelectedTab
        {
            get { return selectedTab; }
            set
            {
                if (value == null || value == selectedTab) return;
                if (selectedTab != null)
                {
                    selectedTab.Checked = false;
                    selectedTab.Panel.Visible = false;
                }
                selectedTab = value;
                selectedTab.Checked = true;
                selectedTab.Panel.Visible = true;
            }
        }

        public class RibbonHeader
        {
            private readonly RibbonControlAdv ribbon;

            internal RibbonHeader(RibbonControlAdv ribbon)
            {
                this.ribbon = ribbon;
            }

            /// <summary>Adds a tab: its button to the header, its panel to the body.</summary>
            public void AddMainItem(ToolStripTabItem tab)
            {
                ribbon.header.Items.Add(tab);
                tab.Panel.Dock = DockStyle.Fill;
                tab.Panel.Visible = false;
                ribbon.body.Controls.Add(tab.Panel);
                tab.Click += (s, e) => ribbon.SelectedTab = tab;
                if (ribbon.selectedTab == null)
                {
                    ribbon.SelectedTab = tab;
                }
            }
        }
    }
}
