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

        /// <summary>
        /// The column's size, measured when the group lays it out (the designer sets the texts of its
        /// items after adding them): the rows below each other, as wide as the widest.
        /// </summary>
        public override Size GetPreferredSize(Size constrainingSize)
        {
            int width = 0;
            int y = 0;
            foreach (Control row in Control.Controls)
            {
                var size = row.GetPreferredSize(Size.Empty);
                row.Bounds = new Rectangle(0, y, size.Width, size.Height);
                y += size.Height;
                width = Math.Max(width, size.Width);
            }
            Control.Size = new Size(width, y);
            return Control.Size;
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

            /// <summary>Adds the items below each other, one row each; GetPreferredSize places the rows.</summary>
            public void AddRange(ToolStripItem[] items)
            {
                foreach (var item in items)
                {
                    var row = new ToolStrip { Dock = DockStyle.None, GripStyle = ToolStripGripStyle.Hidden, AutoSize = true };
                    row.Items.Add(item);
                    owner.Control.Controls.Add(row);
                }
            }
        }
    }
}
