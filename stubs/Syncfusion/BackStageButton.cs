// Stand-in for Syncfusion's BackStageButton (Syncfusion.Windows.Forms): a command in the
// backstage's menu column (for example Exit). Here a plain flat button.
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms
{
    public class BackStageButton : Button
    {
        public BackStageButton()
        {
            FlatStyle = FlatStyle.Flat;
            TextAlign = ContentAlignment.MiddleLeft;
        }
    }
}
