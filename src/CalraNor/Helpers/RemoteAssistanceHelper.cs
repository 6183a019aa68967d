using System;
using System.Configuration;
using System.Diagnostics;
using CalraNor.Logging;

namespace CalraNor.Helpers
{
    public static class RemoteAssistanceHelper
    {
        /// <summary>
        /// The appSettings key in the program's config file that names the remote-support program.
        /// </summary>
        public const string SettingName = "RemoteAssistanceApp";

        /// <summary>
        /// Starts the remote-support program named by the setting. A missing setting or a
        /// program that cannot start is logged and thrown.
        /// </summary>
        public static void LaunchRemoteAssistanceApp()
        {
            var program = ConfigurationManager.AppSettings[SettingName];
            try
            {
                if (string.IsNullOrWhiteSpace(program))
                {
                    throw new Exception("Inget program för fjärrhjälp är angivet (" + SettingName + ")");
                }
                LogController.Log.Info("Startar fjärrhjälp: " + program);
                Process.Start(new ProcessStartInfo(program) { UseShellExecute = false });
            }
            catch (Exception ex)
            {
                LogController.Instance.ItemError("Kunde inte starta fjärrhjälp: " + ex.Message, ex);
                throw;
            }
        }
    }
}
