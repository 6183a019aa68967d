// Stand-in for Syncfusion's RibbonForm (Syncfusion.Windows.Forms.Tools): the window that hosts a
// ribbon. Here a plain Form; the ribbon itself is a RibbonControlAdv docked at its top.
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public class RibbonForm : Form
    {
    }
}
