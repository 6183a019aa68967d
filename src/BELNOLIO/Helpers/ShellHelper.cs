/*
 * Launches a path through the operating system shell, so documents and URLs open in their
 * associated program.
 */
using System.Diagnostics;

namespace BELNOLIO.Helpers
{
	public static class ShellHelper
	{
		public static void ShellExec(string str)
		{
			if (str == null)
			{
				throw new System.ArgumentNullException("String must not be null");
			}
			new Process() { 
				StartInfo = { 
					FileName = str, 
					UseShellExecute = true 
				} 
			}.Start();
		}

        public static void ExecuteDownloadedFile(string docname)
        {
            using (Process p = new Process())
            {
                p.StartInfo = new ProcessStartInfo();
                p.StartInfo.WorkingDirectory = "/Temp";
                p.StartInfo.FileName = docname;
                p.StartInfo.UseShellExecute = true;
                p.Start();
                // Waits at most one millisecond; disposing the Process frees its handle without
                // stopping the started program.
                p.WaitForExit(1);
            }
        }

    }
}
