// Stand-in for Syncfusion's BackStageSeparator (Syncfusion.Windows.Forms): a line between entries
// in the backstage's menu column. Here a plain etched label.
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms
{
    public class BackStageSeparator : Label
    {
        public BackStageSeparator()
        {
            AutoSize = false;
            BorderStyle = BorderStyle.Fixed3D;
            Height = 2;
        }
    }
}
