/*
 * Drives the shipping workflow and the dispatcher and package-code imports from the UI. Static
 * helpers fetch orders and shipments on thread-pool threads. SendShipment runs synchronously and
 * reports its outcome only through the three instance events, so a caller must subscribe before
 * sending. Import and export run as modal dialogs, and their save callbacks OnExport and
 * OnSave_ImportDefinition do the actual work against the shared SettingsModel instance. Init fills
 * the static menu-item list that SetupController later installs or removes, so Init has to run
 * before Setup or Uninstall.
 */
using CalraNor.Models;
using CalraNor.Utils;
using log4net;
using OneClickShip.Helpers;
using OneClickShip.Helpers.Application;
using OneClickShip.Models;
using OneClickShip.UserControls;
using OneClickShipLib;
using OneClickShipLib.Settings;
using OneClickShipLib.Unifaun;
using OneClickShipSvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace OneClickShip.Controllers
{
    public class ApplicationController
    {
        public static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Shared list of menu entries; Init only appends, so each extra call adds another copy of
        /// the three entries.
        /// </summary>
        public static List<AdkMenuItem> AdkMenuItems { get => menuitems; }
        private static List<AdkMenuItem> menuitems = new List<AdkMenuItem>();

        internal static void Init()
        {
            // Entry 1 passes "/none" as its parameter, entry 2 passes no parameter and entry 3
            // passes "/sendall". The last argument gives them menu item ids 1 to 3 in the
            // REG_ID_ORDER module.
            AdkMenuItems.Add(AdkMenuItem.Create(Defs.AppID, string.Empty, Application.ExecutablePath, ApplicationCommandLines.ActionTypeCommands[CommandLineActionTypes.None], "Click To Ship", "REG_ID_ORDER", 1));
            AdkMenuItems.Add(AdkMenuItem.Create(Defs.AppID, string.Empty, Application.ExecutablePath, string.Empty, "OneClickShip orderlista", "REG_ID_ORDER", 2));
            AdkMenuItems.Add(AdkMenuItem.Create(Defs.AppID, string.Empty, Application.ExecutablePath, ApplicationCommandLines.ActionTypeCommands[CommandLineActionTypes.All], "Skicka alla till Unifaun Online", "REG_ID_ORDER", 3));
        }

        /// <summary>
        /// Runs the blocking service call on a thread-pool thread so the calling UI thread stays
        /// free; an exception from GetDocumentList surfaces at the await.
        /// </summary>
        public async static Task<GetDocumentListResponse> GetOrders()
        {
            GetDocumentListResponse response = null;
            OCSService svc = new OCSService();
            await Task.Run(() => { response = svc.GetDocumentList(); });
            return response;
        }

        internal static void SetShipment(OCSShipment shipment)
        {
            // Stores the template in a static field on ApplicationModel, so it replaces the
            // template of any earlier shipment.
            ApplicationModel.currentTemplate = shipment.DispatcherTemplate;
        }

        /// <summary>
        /// The default empty template is passed through unchanged to GetOrder.
        /// </summary>
        internal async static Task<OCSShipment> GetShipmentForOrder(long orderno, string template = "")
        {
            ServiceController svc = new ServiceController();
            OCSShipment order = null;
            await Task.Run(() => { order = svc.GetOrder(orderno, template); });
            return order;
        }

        public event EventHandler<OnShipmentSentEventArgs> OnShipmentSent;
        public event EventHandler<OnShipmentFailedEventArgs> OnShipmentFailed;
        public event EventHandler<OnHardErrorEventArgs> OnHardError;

        /// <summary>
        /// Blocks on ShipOrder and signals the result only through the events; with no subscriber
        /// the outcome is dropped.
        /// </summary>
        internal void SendShipment(OCSShipment shipment)
        {
            OCSService svc = new OCSService();
            try
            {
                var res = svc.ShipOrder(shipment);
                // Severity is compared case-sensitively. Any "error" or any "warning" entry counts
                // as a failure, so only a result whose list has neither raises OnShipmentSent. For
                // example, a result with one warning and no errors raises OnShipmentFailed.
                if (res.ErrorList.Any(q => q.Severity == "error"))
                {
                    this.OnShipmentFailed?.Invoke(this, new OnShipmentFailedEventArgs { Shipment = shipment, Result = res });
                }
                else if (res.ErrorList.Any(q => q.Severity == "warning"))
                {
                    this.OnShipmentFailed?.Invoke(this, new OnShipmentFailedEventArgs { Shipment = shipment, Result = res });
                }
                else
                {
                    this.OnShipmentSent?.Invoke(this, new OnShipmentSentEventArgs { Shipment = shipment, Result = res });
                }
            }
            catch (Exception e)
            {
                // Also reached when an event handler above throws, because the handlers run inside
                // the try, and when ErrorList is null.
                this.OnHardError?.Invoke(this, new OnHardErrorEventArgs { Ex = e });
            }
            
        }

        internal static string GetCurrentCompany()
        {
            return BELNOLIO.Adk.AdkUtils.GetCompanyNameFromSQL();
        }

        internal static Task<OCSShipment> GetShipmentForInvoice(long docno)
        {
            throw new NotImplementedException("Fakturor är ännu ej implementerade");
        }

        internal static void AddWarning(string v)
        {
        }

        internal static void BeginExport()
        {
            // Copies the current dispatcher settings into a list used as the dialog's data source.
            var tobeExported = SettingsModel.Instance.DispatcherSettings.ToList();
            using (var form = new ExportTemplateForm())
            {
                // The export itself happens in OnExport when the form raises OnSave; closing the
                // form without saving writes nothing.
                form.OnSave += OnExport;
                form.DataSource = tobeExported;
                form.ShowDialog();
            }
        }

        private static void OnExport(object sender, EventArgs e)
        {
            // Relies on the sender being the ExportTemplateForm; cancelling the file dialog skips
            // the export.
            var selected = (sender as ExportTemplateForm).GetSelectedItems();
            using (var d = new SaveFileDialog())
            {
                if (d.ShowDialog() == DialogResult.OK)
                {
                    DispatcherImportExportController.Export(d.FileName, selected);
                }
            }
        }

        /// <summary>
        /// Flow: optionally refresh the download, require the file to exist, load it, let the user
        /// pick dispatchers, then retire the file once the dialog returns OK.
        /// </summary>
        internal static void BeginImport()
        {
            string importFilePath = Defs.GetApplicationFile(Defs.ApplicationFiles.ImportDispatchersFile);
            bool updateFile = true;
            if (System.IO.File.Exists(importFilePath))
            {
                // With an existing file the user chooses: Yes, the default button, downloads
                // again, and anything else keeps the local copy. Without a file the download
                // always runs.
                var answer = MessageBox.Show("Filen finns redan, vill du hämta den senaste från webben", "Hämta senaste", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (answer != DialogResult.Yes)
                    updateFile = false;
            }
            if (updateFile)
            {
                try
                {
                    DispatcherImportExportController.DownloadExportFile();
                }
                catch (Exception ex)
                {
                    // A failed download is only logged; the existence check below decides whether
                    // an older local copy can still be used.
                    logger.Error("Failed to download file", ex);
                }
            }

            if (!System.IO.File.Exists(importFilePath))
            {
                throw new Exception(string.Format("Felkod 36: Det finns ingen fil med transportörer att importera ({0})", importFilePath));
            }

            var dispatchers = null as IEnumerable<OneClickShipLib.Settings.Dispatcher>;

            try
            {
                dispatchers = DispatcherImportExportController.LoadFile(importFilePath);
                // Clears each loaded dispatcher's Code and flags it as preconfigured, so
                // OnSave_ImportDefinition can carry an existing code over for a matching
                // ConfigTag.
                dispatchers.ToList().ForEach(q =>
                {
                    q.Code = string.Empty;
                    q.IsPreConfigured = true;
                });
            }
            catch
            {
                throw;
            }

            // An empty file ends the import without showing the dialog or renaming the file.
            if (dispatchers == null || dispatchers.Count() == 0)
            {
                return;
            }

            DialogResult diag = DialogResult.Cancel;
            try
            {
                using (var form = new ImportTemplateForm())
                {
                    // The settings change happens in OnSave_ImportDefinition; Known gives the form
                    // the current dispatchers next to the loaded ones.
                    form.OnSave += OnSave_ImportDefinition;
                    form.DataSource = dispatchers.ToList();
                    form.Known = SettingsModel.Instance.DispatcherSettings.ToArray();
                    diag = form.ShowDialog();
                }
            }
            finally
            {
                // On OK the file is renamed to the .old extension, so the next BeginImport finds
                // no file, skips the prompt and downloads a fresh copy. If the move fails, for
                // instance because a .old file already exists, the file is deleted instead, and
                // any failure there is ignored.
                if (diag == DialogResult.OK)
                {
                    //We successfully imported something, so let's rename the .xml file
                    try
                    {
                        string newPath = System.IO.Path.ChangeExtension(importFilePath, "old");
                        System.IO.File.Move(importFilePath, newPath);
                    }
                    catch
                    {
                        //Try delete in case move failed
                        try
                        {
                            System.IO.File.Delete(importFilePath);
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        private static void OnSave_ImportDefinition(object sender, EventArgs e)
        {
            var accepted = (sender as ImportTemplateForm).GetSelectedItems();
            // Iterates a snapshot of the selection. A dispatcher whose ConfigTag matches an
            // existing one replaces it and keeps the existing Code. Because of FirstOrDefault,
            // only the first such match is removed. Unmatched dispatchers are added with the empty
            // Code set during loading.
            foreach (var item in accepted.ToArray())
            {
                //Check for duplicates, if so, keep the code
                var existing = SettingsModel.Instance.DispatcherSettings.Where(q => q.ConfigTag == item.ConfigTag).FirstOrDefault();
                if (existing != null)
                {
                    SettingsModel.Instance.Remove(existing);
                    item.Code = existing.Code;
                    SettingsModel.Instance.AddDispatcher(item);
                }
                else
                {
                    SettingsModel.Instance.AddDispatcher(item);
                }
            }
        }

        /// <summary>
        /// Downloads the partner services file, derives package codes from it, lets the user pick
        /// codes, saves the picks and, after a confirmation, imports them into Visma. Every failure
        /// is logged and shown in a message box instead of being thrown.
        /// </summary>
        internal static void ImportKollislag()
        {
            try
            {
                string packageCodesFile = Defs.GetApplicationFile(Defs.ApplicationFiles.ImportPartnersServicesFile);

                PartersServicesController.DownloadToFile(packageCodesFile);
                var services = PartersServicesController.LoadServicesFromFile(packageCodesFile);
                var packages = PartersServicesController.LoadPackageCodes(services).ToList();

                var currentCodes = KodlistorHelper.Instance.PackageCodes;
                List<OneClickShipLib.Models.PackageCode> selected = new List<OneClickShipLib.Models.PackageCode>();
                using (var frm = new ImportKollislagForm())
                {
                    frm.DataSource = packages;
                    frm.Known = currentCodes.ToArray();

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            selected = frm.GetSelectedItems().ToList();
                            // The selection is stored as currentkollislag.xml in the folder of the
                            // downloaded file, by replacing the file name part of its path.
                            var persistFileName = packageCodesFile.Replace(System.IO.Path.GetFileName(packageCodesFile), "currentkollislag.xml");
                            KodlistorHelper.SaveCurrentPackageCodes(persistFileName, selected);
                            // An empty selection stops here, after it has been saved. An exception
                            // in this block is swallowed, so the flow goes on to the confirmation
                            // with whatever selected holds.
                            if (!selected.Any())
                                return;
                        }
                        catch { }
                    }
                    else
                    {
                        //form gets canceled, dont go further
                        return;
                    }
                }

                // No is the default button, so pressing Enter skips the import into Visma.
                if (MessageBox.Show("Kollislag kommer att importeras till Visma, vill du fortsätta", "Importera kollislag till Visma", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    PartersServicesController.ImportPackageCodesToVisma(selected);
                    MessageBox.Show("Kollislag importerade till Visma (Levvillk, Kolliinfo.Förpackningstyp).", "Importera kollislag", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                logger.Error("Failed to import package codes to Visma", ex);
                MessageBox.Show("Kan inte importera kollislag: " + ex.Message, "Importera kollislag", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    /// <summary>
    /// Raised for a result whose error list has neither error nor warning entries.
    /// </summary>
    public class OnShipmentSentEventArgs : EventArgs
    {
        public OCSShipment Shipment { get; internal set; }
        public OCSShipOrderResult Result { get; internal set; }
    }

    /// <summary>
    /// Raised for a result with any error or warning entry; Result carries the list for display.
    /// </summary>
    public class OnShipmentFailedEventArgs : EventArgs
    {
        public OCSShipment Shipment { get; internal set; }
        public OCSShipOrderResult Result { get; internal set; }
    }

    public class OnHardErrorEventArgs : EventArgs
    {
        public Exception Ex { get; internal set; }
        public string ShipmentId { get; internal set; }
        public long OrderNo { get; internal set; }
    }
}
