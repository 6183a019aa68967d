using System.Reflection;
using System.Windows.Forms;

namespace RenraRa.Helpers
{
    public static class DataGridViewHelper
    {
        /// <summary>
        /// Turns on double buffering of a grid (a protected property of Control), so that large
        /// lists scroll without flicker.
        /// </summary>
        public static void DoubleBuffer(DataGridView grid)
        {
            typeof(Control)
                .GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(grid, true, null);
        }
    }
}
