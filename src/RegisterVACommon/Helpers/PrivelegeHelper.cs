/*
 * Relaunches the current executable elevated when the process is not an administrator, then asks
 * the running instance to exit.
 */
using System.Diagnostics;
using System.Security.Principal;
using System.Windows.Forms;

namespace RegisterVACommon.Helpers
{
    public class PrivelegeHelper
    {
        public static void ExecuteAsAdministratorIfNeeded()
        {
            if (!IsAdministrator())
            {
                var info = new ProcessStartInfo(Process.GetCurrentProcess().MainModule.FileName)
                {
                    Verb = "runas"
                };

                Process.Start(info);
                MessageBox.Show("Startar om programmet som administratör. Testa samma operation igen efter omstart.");
                // Application.Exit returns to the caller, which keeps running until the message
                // loops close; the new instance starts without the original arguments.
                Application.Exit();
                return;
            }
        }

        static bool IsAdministrator()
        {
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }
    }
}
