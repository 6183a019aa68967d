// Stand-in for Syncfusion's BackStageTab (Syncfusion.Windows.Forms): one page of the backstage,
// chosen from the backstage's menu column by its Text. Here a plain panel.
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms
{
    public class BackStageTab : Panel
    {
    }
}
