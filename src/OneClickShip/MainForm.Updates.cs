/*
 * Drives the tray-icon software update in three stages: a check asks the UpdateController
 * singleton for a newer version, a download fetches it into the application's work folder, and an
 * install starts the first downloaded file and closes the form. Each stage prepares the next one
 * by changing which handler the tray balloon's click event points to and by enabling the matching
 * tray menu item. UpdateController holds the state shared between stages (FoundVersion,
 * FoundFiles), so a download must have finished before an install can find any files.
 */
using System;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using BELNOLIO.WebUpdating;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using CalraNor.Logging;
using CalraNor.Helpers;
using OneClickShipLib.Settings;
using System.Linq;
using OneClickShip.Helpers;
using OneClickShip.Models;
using OneClickShipSvc;
using Newtonsoft.Json;
using log4net;

namespace OneClickShip
{
    /// <summary>
    /// Owner and serivce for main window.
    /// </summary> 
    public partial class MainForm : RibbonForm
    {
        /// <summary>
        /// Named after the declaring type; in a static field initializer GetCurrentMethod is the
        /// type initializer, so the logger is named for MainForm.
        /// </summary>
        private static ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Raised when we receive a message from server that we got a shipment.
        /// </summary>
        public class ShipmentResponseEventArgs : EventArgs
        {
            /// <summary>
            /// The setter is internal, so only code in this assembly can attach the shipment.
            /// </summary>
            public OCSShipment Shipment { get; internal set; }
        }
        /// <summary>
        /// Download update to user fille area.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void DownloadUpdateClick(object sender, EventArgs e)
        {
            try
            {
                // The work folder is resolved first and handed to FetchUpdate as the download
                // target; any failure in either call only shows a message box and is not logged.
                string istallFolder = UpdateController.Instance.GetWorkFolder(Defs.AppID, true);
                await UpdateController.Instance.FetchUpdate(Defs.AppID, istallFolder);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A new version have been downloaded, installation information.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InstallUpdateBalloonclicked(object sender, EventArgs e)
        {
            try
            {
                // Detached first so one balloon click reaches this handler only once, even if the
                // install then fails or is refused.
                TrayIcon.BalloonTipClicked -= InstallUpdateBalloonclicked;
                // An empty list means nothing was downloaded; the handler stays detached, so a
                // further balloon click does nothing until a new download re-attaches it.
                if (UpdateController.Instance.FoundFiles.Length == 0)
                {
                    MessageBox.Show("Det finns inga nedladdade filer så du måste hämta dem först.", "Varning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Disposing the Process object releases only its handle; the started setup program
                // keeps running.
                using (Process p = new Process())
                {
                    // Only the first found file is started, even when several were downloaded.
                    string setupFile = UpdateController.Instance.FoundFiles[0];
                    p.StartInfo = new ProcessStartInfo(setupFile) { WindowStyle = ProcessWindowStyle.Normal };
                    p.Start();
                }
                // Reached only if Start did not throw; a failed start goes to the catch and leaves
                // the form open.
                this.Close();
            }
            catch (Exception ex)
            {
                LogController.Instance.ItemError("InstallUpdateBalloonclicked(): " + ex.Message, ex);
                MessageBox.Show(ex.Message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Async download of software update when user clicks on balloon tip.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void AppUpdateBalloonClicked(object sender, EventArgs e)
        {
            try
            {
                // Detached before the await so that further clicks while the download runs do not
                // start parallel fetches.
                TrayIcon.BalloonTipClicked -= AppUpdateBalloonClicked;
                string istallFolder = UpdateController.Instance.GetWorkFolder(Defs.AppID, true);
                await UpdateController.Instance.FetchUpdate(Defs.AppID, istallFolder);
                // NotifyIcon.Text rejects text longer than 63 characters, so the title-based text
                // is cut to fit.
                TrayIcon.Text = CalraNor.Helpers.StringTruncateHelper.Truncate($"{AssemblyInfo.Title} - Uppdatering kan installeras", 63);
                TrayIcon.Visible = true;
                TrayIcon.BalloonTipTitle = $"Uppdatering nedladdad";
                TrayIcon.BalloonTipText = $"Uppdateringen har hämtats och kan nu installeras.\n\nKlicka här för att installera uppdateringen.";
                TrayIcon.BalloonTipIcon = ToolTipIcon.Info;
                // From now on a balloon click runs the install stage instead of the download.
                TrayIcon.BalloonTipClicked += InstallUpdateBalloonclicked;
                // The argument is a timeout in milliseconds; the system may apply its own display
                // time.
                TrayIcon.ShowBalloonTip(30);
                TrayMenuInstallUpdateItem.Enabled = true;
            }
            catch (Exception ex)
            {
                LogController.Instance.ItemError("AppUpdateBalloonClicked(): " + ex.Message);
                MessageBox.Show(ex.Message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Check if software update is available.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void CheckForUpdates_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Passes the file name part of the executing assembly's CodeBase URI; the result
                // is true when a newer version was found.
                bool foundNewVersion = await UpdateController.Instance.SearchForUpdate(Defs.AppID, Path.GetFileName(Assembly.GetExecutingAssembly().CodeBase));
                // The check time is saved whether or not a version was found, but only if the
                // search did not throw.
                UISettings.Instance.LastWebUpdateCheck = DateTime.Now;
                UISettings.Save();
                if (foundNewVersion)
                {
                    // Invoke runs the tray updates synchronously on the UI thread that owns the
                    // controls.
                    Invoke(new Action(() =>
                    {
                        TrayIcon.Text = CalraNor.Helpers.StringTruncateHelper.Truncate($"{AssemblyInfo.Title} - Uppdatering finns tillgänglig", 63);
                        TrayMenuDownloadItem.Enabled = true;
                        LogController.Instance.NewMessage($"Det finns en ny version, {UpdateController.Instance.FoundVersion}, tillgänglig");
                        TrayIcon.BalloonTipTitle = $"Uppdatering tillgänglig";
                        TrayIcon.BalloonTipText = $"Det finns en ny version, {UpdateController.Instance.FoundVersion}, tillgänglig.\n\nKlicka här för att hämta den.";
                        TrayIcon.BalloonTipIcon = ToolTipIcon.Info;
                        // Removing before adding keeps repeated checks from stacking
                        // subscriptions; removing a handler that is not attached does nothing.
                        TrayIcon.BalloonTipClicked -= AppUpdateBalloonClicked;
                        TrayIcon.BalloonTipClicked += AppUpdateBalloonClicked;
                        TrayIcon.Visible = true;
                        TrayIcon.Icon = this.Icon;
                        TrayIcon.ShowBalloonTip(30);
                    }));
                }
                else
                {
                    LogController.Instance.ItemInfo("Du har den senaste versionen av programvaran.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs in finally, so the wait cursor is reset after success, no update, or an
                // error.
                Invoke(new Action(() =>
                {
                    Cursor.Current = Cursors.Default;
                }));
            }
        }
    }
}
