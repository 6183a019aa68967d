using System;
using System.Diagnostics;
using System.Printing;

namespace CalraNor.Helpers
{
    public static class PrinterHelper
    {
        /// <summary>
        /// Hands a PDF file to the system's print command for the named printer: "lp" where the
        /// print system is CUPS, the shell's "printto" verb on Windows. reverse turns the pages
        /// upside down (reverse portrait). A print command that fails throws.
        /// </summary>
        public static void PrintPdfFile(string file, string printer, bool reverse)
        {
            ProcessStartInfo info;
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                info = new ProcessStartInfo("lp")
                {
                    Arguments = "-d \"" + printer + "\"" + (reverse ? " -o orientation-requested=6" : "") + " \"" + file + "\"",
                    UseShellExecute = false,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                };
            }
            else
            {
                info = new ProcessStartInfo(file)
                {
                    Verb = "printto",
                    Arguments = "\"" + printer + "\"",
                    UseShellExecute = true,
                    CreateNoWindow = true,
                    WindowStyle = ProcessWindowStyle.Hidden
                };
            }

            using (var process = Process.Start(info))
            {
                string error = info.RedirectStandardError ? process.StandardError.ReadToEnd() : string.Empty;
                process.WaitForExit(60000);
                if (process.HasExited && process.ExitCode != 0)
                {
                    throw new Exception("Utskriften till " + printer + " misslyckades: " + error.Trim());
                }
            }
        }

        /// <summary>
        /// The print queue of a local printer, or of a shared one given as \\server\printer.
        /// </summary>
        public static PrintQueue GetPrintQueue(string printerName)
        {
            if (printerName.StartsWith(@"\\"))
            {
                var split = printerName.LastIndexOf('\\');
                return new PrintServer(printerName.Substring(0, split)).GetPrintQueue(printerName.Substring(split + 1));
            }
            return new LocalPrintServer().GetPrintQueue(printerName);
        }
    }
}
