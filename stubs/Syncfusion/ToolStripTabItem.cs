// Stand-in for Syncfusion's ToolStripTabItem (Syncfusion.Windows.Forms.Tools): one tab of the
// ribbon. Here a header button plus a plain panel (Panel) that holds the tab's ToolStripEx groups
// side by side. Disabling the tab disables its panel too.
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public class ToolStripTabItem : ToolStripButton
    {
        public ToolStripTabItem()
        {
            Panel = new FlowLayoutPanel { FlowDirection = FlowDirection.LeftToRight, WrapContents = false };
        }

        /// <summary>The panel that holds this tab's groups.</summary>
        public FlowLayoutPanel Panel { get; }

        public override bool Enabled
        {
            get { return base.Enabled; }
            set
            {
                base.Enabled = value;
                Panel.Enabled = value;
            }
        }
    }
}
