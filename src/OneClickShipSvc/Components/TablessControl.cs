using System.Drawing;
using System.Windows.Forms;

namespace OneClickShipSvc.Components
{
    /// <summary>
    /// A TabControl whose tab headers are not shown at run time; the program switches pages
    /// through SelectedIndex. In the designer the tabs stay visible.
    /// </summary>
    public class TablessControl : TabControl
    {
        private const int TCM_ADJUSTRECT = 0x1328;

        public TablessControl()
        {
            if (!DesignMode)
            {
                Appearance = TabAppearance.FlatButtons;
                ItemSize = new Size(0, 1);
                SizeMode = TabSizeMode.Fixed;
            }
        }

        protected override void WndProc(ref Message m)
        {
            // Answering TCM_ADJUSTRECT without the base class makes the pages fill the whole
            // control, with no room left for the headers.
            if (m.Msg == TCM_ADJUSTRECT && !DesignMode)
            {
                m.Result = (System.IntPtr)1;
                return;
            }
            base.WndProc(ref m);
        }
    }
}
