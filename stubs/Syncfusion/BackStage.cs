// Stand-in for Syncfusion's BackStage (Syncfusion.Windows.Forms): the backstage page. Here a plain
// panel with a menu column on the left (a back button, then one entry per BackStageTab,
// BackStageButton and BackStageSeparator in the order they are added) and the selected tab's page
// filling the rest.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms
{
    public class BackStage : Panel
    {
        private const int MenuWidth = 170;
        private const int EntryHeight = 34;
        private readonly List<Control> menuEntries = new List<Control>();
        private readonly Button backButton;
        private BackStageTab selectedTab;

        public BackStage()
        {
            BackColor = SystemColors.Window;
            Visible = false;
            backButton = new Button { Text = "\u2190 Tillbaka", FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft };
            backButton.Click += (s, e) => View?.HideBackStage();
            Controls.Add(backButton);
        }

        /// <summary>The view that opens and closes this backstage.</summary>
        public BackStageView View { get; internal set; }

        /// <summary>The tab whose page is shown.</summary>
        public BackStageTab SelectedTab
        {
            get { return selectedTab; }
            set
            {
                selectedTab = value;
                foreach (Control c in Controls)
                {
                    if (c is BackStageTab)
                    {
                        c.Visible = c == selectedTab;
                    }
                }
                PerformLayout();
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is BackStageTab)
            {
                var tab = (BackStageTab)e.Control;
                var entry = new Button { Text = tab.Text, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft };
                tab.TextChanged += (s, a) => entry.Text = tab.Text;
                entry.Click += (s, a) => SelectedTab = tab;
                menuEntries.Add(entry);
                Controls.Add(entry);
                if (selectedTab == null)
                {
                    SelectedTab = tab;
                }
                else
                {
                    tab.Visible = false;
                }
            }
            else if (e.Control is BackStageButton || e.Control is BackStageSeparator)
            {
                menuEntries.Add(e.Control);
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            backButton.Bounds = new Rectangle(0, 0, MenuWidth, EntryHeight);
            int y = EntryHeight + 8;
            foreach (var entry in menuEntries)
            {
                if (entry is BackStageSeparator)
                {
                    entry.Bounds = new Rectangle(8, y + 4, MenuWidth - 16, 2);
                    y += 10;
                }
                else
                {
                    entry.Bounds = new Rectangle(0, y, MenuWidth, EntryHeight);
                    y += EntryHeight;
                }
            }
            if (selectedTab != null)
            {
                selectedTab.Bounds = new Rectangle(MenuWidth + 8, 0, Math.Max(0, ClientSize.Width - MenuWidth - 8), ClientSize.Height);
            }
        }
    }
}
