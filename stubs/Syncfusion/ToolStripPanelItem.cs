// Stand-in for Syncfusion's ToolStripPanelItem (Syncfusion.Windows.Forms.Tools): small buttons
// stacked in a column inside a ribbon group. Here a ToolStripControlHost holding a panel with one
// plain ToolStrip row per item.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public class ToolStripPanelItem : ToolStripControlHost
    {
        public ToolStripPanelItem()
            : base(new Panel())
        {
            Items = new ItemCollection(this);
        }

        /// <summary>The stacked items.</summary>
        public ItemCollection Items { get; }

        public class ItemCollection
        {
            private readonly ToolStripPanelItem owner;

            internal ItemCollection(ToolStripPanelItem owner)
            {
                this.owner = owner;
            }

            /// <summary>Adds the items below each other, one row each.</summary>
            public void AddRange(ToolStripItem[] items)
            {
                var panel = owner.Control;
                int width = panel.Width;
                int y = 0;
                foreach (Control row in panel.Controls)
                {
                    y = Math.Max(y, row.Bottom);
                }
                foreach (var item in items)
                {
                    var row = new ToolStrip { Dock = DockStyle.None, GripStyle = ToolStripGripStyle.Hidden, AutoSize = true, Location = new Point(0, y) };
                    row.Items.Add(item);
                    panel.Controls.Add(row);
                    var size = row.GetPreferredSize(Size.Empty);
                    row.Size = size;
                    y += size.Height;
                    width = Math.Max(width, size.Width);
                }
                owner.Size = new Size(width, y);
            }
        }
    }
}
