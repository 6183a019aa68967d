// Stand-in for Syncfusion's ToolStripEx (Syncfusion.Windows.Forms.Tools): a group of buttons on a
// ribbon tab. Here a plain ToolStrip without grip, sized to its items (also to a taller
// ToolStripPanelItem column) whenever it lays them out.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public class ToolStripEx : ToolStrip
    {
        public ToolStripEx()
        {
            Dock = DockStyle.None;
            GripStyle = ToolStripGripStyle.Hidden;
            AutoSize = false;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            int width = Padding.Horizontal + 4;
            int height = 25;
            foreach (ToolStripItem item in Items)
            {
                if (!item.Available) continue;
                var size = item.GetPreferredSize(Size.Empty);
                width += size.Width + item.Margin.Horizontal;
                height = Math.Max(height, size.Height + item.Margin.Vertical + Padding.Vertical + 4);
            }
            if (Size != new Size(width, height))
            {
                Size = new Size(width, height);
            }
            base.OnLayout(e);
        }
    }
}
