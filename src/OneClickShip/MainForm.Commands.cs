/*
 * Implements the main window's commands. One group builds RTF error text from a failed shipment
 * result by appending to sb, which ResetErrors restarts with an RTF header. Settings dialogs edit
 * the shared settings singletons in place: they save on OK and reload on cancel. Other handlers
 * switch tabs, search and filter the document list, print, and handle licensing. The document grid
 * drives the toolbar: entering a row shows or hides the print button, and the number of selected
 * rows chooses between single shipping and batch shipping. Batch shipping runs on a background
 * task and marshals progress and cursor updates back through Invoke.
 */
using CalraNor.Helpers;
using CalraNor.Logging;
using log4net;
using OneClickShip.Controllers;
using OneClickShip.Helpers;
using OneClickShip.Models;
using OneClickShip.UserControls;
using OneClickShipLib.Components;
using OneClickShipLib.Controllers;
using OneClickShipLib.Forms;
using OneClickShipLib.Models;
using OneClickShipLib.Properties;
using OneClickShipLib.Settings;
using OneClickShipLib.Settings.UI;
using OneClickShipLib.Utils;
using OneClickShipSvc;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace OneClickShip
{
    public partial class MainForm : RibbonForm
    {
        #region create Error messages
        /// <summary>
        /// Appends a bold Visma Administration heading, then one entry per message from the
        /// result's VismaData. Only messages whose Severity is exactly the lowercase "error" or
        /// "warning" are kept, so other severities and differently cased values are dropped. When
        /// no message qualifies, nothing is appended, not even the heading.
        /// </summary>
        private void CreateVismaErrors(OnShipmentFailedEventArgs e) {

            var vismaErrors = e.Result
                .VismaData
              .Messages.Where(q => q.Severity == "error" || q.Severity == "warning").ToList();

            if (vismaErrors.Any()) {

                sb.Append("\\par \\b Visma Administration: \\b0");

                    vismaErrors.ForEach(q => {
                    sb.Append(CreateError2(q.Code.ToString(), q.Message, q.Field, q.Severity));
                    });
            }
        }

        /// <summary>
        /// Empties sb and starts it again with the RTF header, so error text from an earlier
        /// failure does not carry into the next one.
        /// </summary>
        void ResetErrors() {
            this.sb.Clear();
            this.sb.Append("{\\rtf1\\pc");
        }

        /// <summary>
        /// Works like CreateVismaErrors but on TAData under an Unifaun heading. It also rewrites
        /// known carrier messages into Swedish user-facing text through CreateError3.
        /// </summary>
        private void CreateUnifaunErrors(OnShipmentFailedEventArgs e) {
            var tAErrors =
            e.Result.TAData.Messages.Where(q => q.Severity == "error" || q.Severity == "warning").ToList();
            if (tAErrors.Any()) {

                sb.Append("\\par \\b Unifaun: \\b0");
                
                    tAErrors.ForEach(q => {
                            // Both the message and the field are lower-cased before matching. For
                            // example, a field "PARTY_CUSTNO" with the message "Mandatory value
                            // missing" still reaches the customer-number text.
                            var mess =  q.Message.ToLower();
                        // A missing mandatory value is mapped by field: a customer number or a
                        // phone number gets a dedicated Swedish text, and any other field keeps
                        // the carrier's own message.
                        if (mess.Contains("mandatory value missing"))
                        {
                            if (q.Field.ToLower().Contains("party_custno"))
                            {
                                this.sb.Append(CreateError3(q.Code.ToString(), "Transportörens kundnummer är inte angivet", q.Field, q.Severity));
                            }
                            else if (q.Field.ToLower().Contains("party_phone"))
                            {
                                this.sb.Append(CreateError3(q.Code.ToString(), "Denna tjänst kräver att telefonnummer är angivet.", q.Field, q.Severity));
                            }
                            else
                            {
                                sb.Append(CreateError3(q.Code.ToString(), q.Message, q.Field, q.Severity));
                            }
                        }
                        else if (mess.Contains("service unavailable")) {
                            sb.Append(CreateError3(q.Code.ToString(), "Tjänsten är inte tillgänglig för den valda destinationen.", q.Field, q.Severity));
                        }

                        else
                        {
                        sb.Append(CreateError3(q.Code.ToString(), q.Message, q.Field, q.Severity));
                        }
                    });
            }
        }

        /// <summary>
        /// Always appends the "Fel uppstod" heading first. A null argument or null result then
        /// yields a single unknown-error line.
        /// </summary>
        private void CreateError(OnShipmentFailedEventArgs e) {
            sb.Append("\\par \\b Fel uppstod: \\b0");
            if (e == null || e.Result == null) {
                sb.Append("\\par Okänt fel");
                return;
            }

            // If any error reports an unauthorized response, only the API-key hint is written and
            // the remaining errors are not listed. The hint tells the user where the key is set in
            // the application and on the Unifaun site.
            if (e.Result.ErrorList.Any(q => q.Message.Contains("Response was Unauthorized"))) {
                sb.Append("\\par Felaktig API-nyckel. Säkerställ att API-nyckeln är korrekt. \\line Du hittar den under Arkiv -> Unifaun -> Autentisering. \\par På https://www.unifaunonline.se/ ligger den under Underhåll -> Apinycklar");
                return;
            }

            e.Result.ErrorList.ForEach(q => {
                sb.Append(CreateError3(q.Code.ToString(), q.Message, q.Source, q.Severity));
            });

        }
        #endregion



        /// <summary>
        /// The dialog edits SettingsModel.Instance directly. On OK the settings are saved and then
        /// loaded again. On cancel they are loaded so the stored values replace what the dialog
        /// changed.
        /// </summary>
        private void DisplayDispatchersForm_Click(object sender, EventArgs e) {
            try {
                using (var formdialog = new DispatcherForm()) {
                    formdialog.Datasource = SettingsModel.Instance;
                    formdialog.Icon = this.Icon;

                    this.ribbonControlAdv1.BackStageView.HideBackStage();
                    if (DialogResult.OK == formdialog.ShowDialog()) {
                        SettingsModel.Save();

                        // Re-Load since it is a static and it is used globally in the application.
                        SettingsModel.Load();
                    }
                    else {
                        SettingsModel.Load();
                    }
                }
            } catch (Exception ex) {
                logger.Error("Unexpected error", ex);
            }
        }

        private void ShowGeneralSettings_Click(object sender, EventArgs e) {
            try {
                using (var formdialog = new GeneralSettings()) {
                    formdialog.DataSource = SettingsModel.Instance;

                    // When no direct-print folder is set, the default application folder is filled
                    // in before the dialog opens. This flag also allows that default to be saved
                    // even if the dialog is closed without OK.
                    var autoSetDirectFolderIfEmpty = string.IsNullOrWhiteSpace(SettingsModel.Instance.DirectPrintFolder);
                    if (autoSetDirectFolderIfEmpty) {
                        formdialog.DataSource.DirectPrintFolder = FilesystemHelper.GetApplicationFolder(Defs.ApplicationFolders.DirectPrint);
                    }

                    formdialog.Icon = this.Icon;
                    this.backStageView1.HideBackStage();
                    // Saves on OK, or when the folder was auto-filled and is still non-blank.
                    // After saving, the PDF-derived shipment ids are reloaded and RowEnter is
                    // replayed for the current row, so the print button reflects the new folder.
                    if (DialogResult.OK == formdialog.ShowDialog() || autoSetDirectFolderIfEmpty && !string.IsNullOrWhiteSpace(formdialog.DataSource.DirectPrintFolder)) {
                        SettingsModel.Save();

                        PDFFiles.LoadShipmentIdsFromPDFFiles();

                        if (dgDocumentView.CurrentRow != null) {
                            dgDocumentView_RowEnter(dgDocumentView, new DataGridViewCellEventArgs(0, dgDocumentView.CurrentRow.Index));
                        }
                    }
                    else {
                        SettingsModel.Load();
                    }

                    // Makes sure the configured direct-print folder exists on disk whenever a
                    // non-blank path is present, whichever way the dialog closed.
                    if (!string.IsNullOrWhiteSpace(formdialog.DataSource.DirectPrintFolder)) {
                        Directory.CreateDirectory(formdialog.DataSource.DirectPrintFolder);
                    }
                }
            } catch (Exception ex) {
                logger.Error("Unexpected error", ex);
            }
        }

        /// <summary>
        /// Same save-on-OK and load-on-cancel pattern as the other settings dialogs, applied to the
        /// printer settings singleton.
        /// </summary>
        private void ShowPrintSettings_Click(object sender, EventArgs e) {
            try {
                using (var formdialog = new PrintSettings()) {
                    formdialog.DataSource = PrinterSettingsModel.Instance;
                    formdialog.Icon = this.Icon;
                    this.backStageView1.HideBackStage();
                    if (DialogResult.OK == formdialog.ShowDialog()) {
                        PrinterSettingsModel.Save();
                    }
                    else {
                        PrinterSettingsModel.Load();
                    }
                }
            } catch (Exception ex) {
                logger.Error("Unexpected error", ex);
            }
        }

        private void AddNewKolliRow_Click(object sender, EventArgs e) {
            this.AddNew();
        }

        /// <summary>
        /// Adds a fresh item from ApplicationModel.CreateNew to the kolli binding source, which the
        /// kolli grid shows as a new row.
        /// </summary>
        private void AddNew() {
            kolliItemsBS.Add(ApplicationModel.CreateNew());
        }

        /// <summary>
        /// Does nothing when there is no current item. Any exception from the removal is swallowed,
        /// so a failed removal leaves the list unchanged without notice.
        /// </summary>
        private void RemoveCurrentKolli() {
            try {
                if (kolliItemsBS.Current != null) {
                    kolliItemsBS.Remove(kolliItemsBS.Current);
                }
            } catch {
            }
        }




        /// <summary>
        /// Tab indices are fixed: kolli is 1, inspect is 2, addresses is 3 and services is 4. These
        /// handlers must be kept in step with the order of the tab pages.
        /// </summary>
        private void ShowServices_Click(object sender, EventArgs e) {
            this.Tabs.SelectedIndex = 4;
        }

        private void ShowInspect_Click(object sender, EventArgs e) {
            this.Tabs.SelectedIndex = 2;
        }

        private void ShowKolli_Click(object sender, EventArgs e) {
            this.Tabs.SelectedIndex = 1;
        }
        private void ShowAddresses_Click(object sender, EventArgs e) {
            this.Tabs.SelectedIndex = 3;
        }

        private void RemoveCurrentKolli_Click(object sender, EventArgs e) {
            this.RemoveCurrentKolli();
        }

        /// <summary>
        /// Resets the progress bar before BeginUpdateOrderList starts, so progress begins from
        /// zero.
        /// </summary>
        private void RefreshDocumentList_Click(object sender, EventArgs e) {
            this.toolStripProgressBar1.Value = 0;
            BeginUpdateOrderList();
        }

        /// <summary>
        /// Builds the settings dialog around the Visma control created from
        /// ApplicationController.AdkMenuItems. On OK it saves the UI settings, cascades them to the
        /// library, refreshes the current company and clears the candidates cache. On cancel the UI
        /// settings are loaded again.
        /// </summary>
        private void ChangeVismaSettings_Click(object sender, EventArgs e) {
            try {
                using (var formdialog = new FormSettings(
                    OneClickShip.Models.UISettings.CreateVismaControl(ApplicationController.AdkMenuItems.ToArray()))) {
                    formdialog.Icon = this.Icon;
                    this.ribbonControlAdv1.BackStageView.HideBackStage();
                    if (DialogResult.OK == formdialog.ShowDialog()) {
                        Models.UISettings.Save();
                        Program.CascadeToLib();
                        SetCurrentCompany();
                        CandidatesController.ResetCache();
                    }
                    else {
                        Models.UISettings.Load();
                    }
                }
            } catch (Exception ex) {
                logger.Error("Unexpected error", ex);
            }
        }

        /// <summary>
        /// Shows the title, version, OS, .NET runtime, company path, common-files path and data
        /// path, one per line.
        /// </summary>
        private void SysteminformationToolStripMenuItem_Click(object sender, EventArgs e) {
            MessageBox.Show(string.Join(Environment.NewLine,
                string.Format("{0} {1}", AssemblyInfo.Title, AssemblyInfo.Version),
                "Operativsystem: " + Environment.OSVersion,
                ".NET: " + Environment.Version,
                "Företag: " + UISettings.Instance.CompanyPath,
                "Gemensamma filer: " + UISettings.Instance.CommonFiles,
                "Data: " + SettingsModel.DataPath), "Systeminformation");
        }

        private void VisaStartväxlarToolStripMenuItem_Click(object sender, EventArgs e) {
            MessageBox.Show(Helpers.Application.ApplicationCommandLines.GetHelpText(), "Startväxlar");
        }

        private void OmToolStripMenuItem_Click(object sender, EventArgs e) {
            MessageBox.Show(string.Format("{0} {1}", AssemblyInfo.Title, AssemblyInfo.Version), "Om");
        }


        /// <summary>
        /// Holding Shift opens a small password prompt built in code instead of the registration
        /// form. The text box is stored in the OK button's Tag so B_Click can read it.
        /// </summary>
        private void RegisterSoftwareButton_Click(object sender, EventArgs e) {
            if (Control.ModifierKeys == Keys.Shift) {
                using (var form = new Form() { Size = new Size(300, 150) })
                {
                    form.Controls.Add(new Label() { Text = "Ange administrationslösenord", Location = new Point(5, 3), Size = new Size(180, 25) });
                    var tb = new TextBox() { Location = new Point(5, 50), Size = new Size(180, 25), PasswordChar = '*' };
                    form.Controls.Add(tb);

                    var but = new Button() { Text = "&OK", Location = new Point(200, 50) };
                    but.Click += B_Click;
                    but.Tag = tb;
                    form.Controls.Add(but);

                    form.AcceptButton = but;
                    form.CancelButton = but;
                    form.StartPosition = FormStartPosition.Manual;
                    form.StartPosition = FormStartPosition.CenterScreen;
                    form.ShowDialog();
                }
            }
            else
            {
                // The registration form is placed at the main window's location. The valid-license
                // handler is attached only while the dialog is open and is detached after it
                // closes.
                using (var licensereg = new BELNOLIO.License.FormRegisterSoftware()) {
                    licensereg.Icon = this.Icon;
                    licensereg.Lizzie = Models.UISettings.GetLicense();
                    licensereg.Lizzie.OnValidLicense += Lizzie_OnValidLicense;
                    licensereg.StartPosition = FormStartPosition.Manual;
                    licensereg.Location = Location;

                    licensereg.ShowDialog();
                    licensereg.Lizzie.OnValidLicense -= Lizzie_OnValidLicense;
                }
            }
        }

        /// <summary>
        /// Compares the entered text with a fixed string. Only on a match does it turn on
        /// administrative mode and close the prompt; otherwise the prompt stays open.
        /// </summary>
        private void B_Click(object sender, EventArgs e) {
            if ((sender as Control).Tag.As<TextBox>().Text == "ADMIN_PASSWORD_PLACEHOLDER") {
                LicenseController.AdministrativeMode = true;
                (sender as Control).Parent.As<Form>().Close();
            }
        }

        /// <summary>
        /// Re-enables the tabs once the license reports valid.
        /// </summary>
        private void Lizzie_OnValidLicense(object sender, EventArgs e) {
            this.Tabs.Enabled = true;
        }

        private void StatusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        /// <summary>
        /// Stops timer1 first, so the success countdown cannot navigate away during cancellation.
        /// The shipment id, shipment number and order number are captured before any await, so the
        /// background delete uses the values from the moment of the click.
        /// </summary>
        private async void CancelFailedShipment_Click(object sender, EventArgs e)
        {
            this.timer1.Enabled = false;
            string toRemove1 = ApplicationModel.ShipmentId;
            string toRemove2 = ApplicationModel.ShipmentNo;
            long orderNo = ApplicationModel.OrderNo;
            // Deletion happens only when the AutoDeleteFailedShipments setting equals 1. The order
            // list status is cleared before the delete starts.
            if (Properties.Settings.Default.AutoDeleteFailedShipments == 1) {
                UpdateStatusOnOrderlist(clearStatus: true);
                await Task.Run(() =>
                {
                    try
                    {
                        // A blank shipment id skips the delete. Failures are logged, not rethrown,
                        // so navigation below still runs.
                        if (!string.IsNullOrWhiteSpace(toRemove1))
                            OneClickShipLib.OCSService.DeleteShipment(toRemove1, toRemove2, orderNo);
                    }
                    catch (Exception ex)
                    {
                        LogController.Instance.ItemError("Fel uppstod när sändning avbröts", ex);
                    }
                });
            }
            // UI mode 0 returns to the main list; any other mode returns to the kolli tab.
            if ((int)UISettings.UIMode == 0) {
                NavigateToMainList();
            }
            else {
                NavigateToKolli();
            }
        }

        /// <summary>
        /// Selects the kolli tab, shows the shipment ribbon tab, hides the result ribbon tab and
        /// selects the shipment tab.
        /// </summary>
        private void NavigateToKolli()
        {
            Tabs.SelectedIndex = 1;
            this.ribbonTabShipment.Visible = true;
            this.ribbonTabResult.Visible = false;
            ribbonControlAdv1.SelectedTab = this.ribbonTabShipment;
        }
        private void ToolStripButton17_Click(object sender, EventArgs e)
        {
            NavigateToMainList();
        }

        /// <summary>
        /// timer1.Tag counts ticks from 0 to 10. Each earlier tick shows the seconds left, and the
        /// tick at 10 finishes.
        /// </summary>
        private void OnSuccessTimer(object sender, EventArgs e)
        {
            if ((int)this.timer1.Tag == 10)
            {
                // On the final tick the timer stops and the button text is reset. In the
                // VAClickToShip UI mode the application exits; otherwise the form returns to the
                // main list and Tag is reset to 0 for the next run.
                this.timer1.Enabled = false;
                this.toolStripButton17.Text = "Slutför";
                if (Models.UISettings.UIMode == UISettings.UIModes.VAClickToShip)
                {
                    Application.Exit();
                }

                NavigateToMainList();
                this.timer1.Tag = 0;
            }
            else
            {
                // Remaining seconds are ceil(Interval × (10 − Tag) / 1000). For example, with
                // Interval 500 and Tag 3 this gives 3500 / 1000 = 3.5, shown as 4s.
                var f = Math.Ceiling(Convert.ToDouble((this.timer1.Interval * (10 - (int)this.timer1.Tag))) / 1000);
                toolStripButton17.Text = string.Format("Slutför - ({0}s) ", f);
                this.timer1.Tag = (int)this.timer1.Tag + 1;
            }
        }

        private void AvsändareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Tabs.SelectedTab = this.tabPage6;
        }




        /// <summary>
        /// The button is disabled and the wait cursor is shown while the remote-assistance launch
        /// is queued. The task is not awaited, so the finally block restores both as soon as
        /// Task.Run returns. Only exceptions thrown while queuing reach the message box.
        /// </summary>
        private void RemoteControl_Click(object sender, EventArgs e)
        {
            try
            {
                if (sender is ToolStripButton) (sender as ToolStripButton).Enabled = false;
                Application.UseWaitCursor = true;

                Task.Run(() =>
                {
                    CalraNor.Helpers.RemoteAssistanceHelper.LaunchRemoteAssistanceApp();
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Application.UseWaitCursor = false;
                if (sender is ToolStripButton) (sender as ToolStripButton).Enabled = true;
            }
        }

        private void DgDocumentView_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The menu item's Tag holds a Dispatcher. The current shipment's order is fetched again
        /// using that dispatcher's code.
        /// </summary>
        private void ChangeCode_Click(object sender, EventArgs e)
        {
            this.BeginGetShipment(((InternalShipment)this.shipmentBS.Current).OrderNo, ((sender as ToolStripMenuItem).Tag as OneClickShipLib.Settings.Dispatcher).Code);
        }

        /// <summary>
        /// Returns without changes unless the service dialog closes with OK and a current
        /// InternalShipment exists. The selected service code replaces the product code, and
        /// SetCurrentShipment is called again so the view reflects it.
        /// </summary>
        private void ChangeCurrentProductCodeButton_Click(object sender, EventArgs e)
        {
            using (var selectsevicesform = new SelectServiceForm())
            {
                if (DialogResult.OK != selectsevicesform.ShowDialog())
                {
                    return;
                }

                var dm = shipmentBS.Current as InternalShipment;
                if (dm == null) return;

                dm.ProductCode = selectsevicesform.GetSelectedItem().ServiceCode;
                SetCurrentShipment(new ShipmentResponseEventArgs() { Shipment = dm });
            }
        }


        #region banish lnks
        private void RichTextBox1_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Only link texts starting with "http", which covers https, are passed to the shell.
            // Any other link is ignored.
            if (e.LinkText.StartsWith("http"))
            {
                BELNOLIO.Helpers.ShellHelper.ShellExec(e.LinkText);
            }
        }
        #endregion

        #region sökningen
        /// <summary>
        /// Tries to extract Shipment
        /// </summary>
        private void WatermarkTextbox1_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyValue 13 is Enter: the text is parsed as a number and the shipment is fetched
                // with an empty dispatcher. Non-numeric input does nothing on Enter.
                if (e.KeyValue == 13)
                {
                    e.Handled = true;
                    if (long.TryParse(watermarkTextbox1.Text, out long shipmentNumber))
                    {
                        var dispatcherToGetShipment = string.Empty;

                        BeginGetShipment(shipmentNumber, dispatcherToGetShipment);
                    }
                }
                else
                {
                    // On any other key the document list is filtered live. Blank text restores the
                    // full _orderlist.
                    var txt = watermarkTextbox1.Text;
                    //setting it back if the query is empty

                    if (string.IsNullOrWhiteSpace(txt) && this._orderlist != null) {
                        bsDocuments.DataSource = new SortableBindingList<GetDocumentListResponseItem>(_orderlist);
                        return;
                    }

                    // Case-insensitive prefix match on document number, customer name or
                    // dispatcher. For example, "12" keeps document 1203, and a customer name
                    // starting with "12". If _orderlist is null, the filter is null and the list
                    // is left as it is.
                    var f = this._orderlist?.Where(q => q.DocumentNo.ToString().StartsWith(txt, StringComparison.OrdinalIgnoreCase) ||
                    q.CustomerName.StartsWith(txt, StringComparison.OrdinalIgnoreCase) ||
                    q.Dispatcher.StartsWith(txt, StringComparison.OrdinalIgnoreCase));
                    if (f == null) return;

                    // The position is reset before the filtered list is bound.
                    bsDocuments.Position = 0;
                    bsDocuments.DataSource = new SortableBindingList<GetDocumentListResponseItem>(f);
                }
            }
            catch (Exception ex)
            {
                // Any exception while searching or filtering is shown in a message box instead of
                // being thrown from the key handler.
                MessageBox.Show("Ett fel uppstod: " + ex.Message);
            }
        }
        #endregion




        /// <summary>
        /// Looks up the typed country code in upper case, so "se" and "SE" match the same entry.
        /// Unknown codes leave the plain-name label unchanged.
        /// </summary>
        private void Rcountry_TextChanged(object sender, EventArgs e)
        {
            CountryCode cs;
            if (CountryCode.Dict.TryGetValue((sender as ComboBox).Text.ToUpper(), out cs))
            {
                rcountryplain.Text = cs.SwedishName;
            }
        }
        /// <summary>
        /// Same lookup as the receiver country, written to the sender's plain-name label.
        /// </summary>
        private void Scountry_TextChanged(object sender, EventArgs e)
        {
            CountryCode cs;
            if (CountryCode.Dict.TryGetValue((sender as ComboBox).Text.ToUpper(), out cs))
            {
                scountryplain.Text = cs.SwedishName;
            }
        }

        #region export settings
        /// <summary>
        /// Export errors are only logged. The user gets no message, unlike import.
        /// </summary>
        private void btnExportDispatchers_Click(object sender, EventArgs e)
        {
            try
            {
                ApplicationController.BeginExport();
            }
            catch (Exception ex)
            {
                logger.Error("Failed to export definitions", ex);
            }
        }
        #endregion

        #region import settings
        private void btnImportDispatchers_Click(object sender, EventArgs e)
        {
            try
            {
                ApplicationController.BeginImport();
            }
            catch (Exception ex)
            {
                logger.Error("Failed to import definitions", ex);
                MessageBox.Show(ex.Message, "Fel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Import is made visible every time the backstage opens. Export is made visible only when
        /// the license allows dispatcher definitions; this handler never hides it.
        /// </summary>
        private void backStageView1_BeforeBackStageOpening(object sender, EventArgs e)
        {
            this.btnImportDispatcherSettings.Visible = true;
            if (LicenseController.CanDo(LicenseCapabilities.DispatcherDefinitions)) {
                this.btnExportDispatcherSettings.Visible = true;
            }

        }

        #region printing
        /// <summary>
        /// Shows the print button only when the shipment type is Shipment and the row has a
        /// shipment id found in PDFFiles.ShipmentNos. Every other case hides it.
        /// ShowGeneralSettings also calls this after reloading the PDF ids.
        /// </summary>
        private void dgDocumentView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex >= 0 && this.dgDocumentView.Rows != null && this.dgDocumentView.Rows.Count != 0) &&
                SettingsModel.Instance.ShipmentType == OneClickShipLib.Settings.ShipmentTypes.Shipment)
            {

                var str = (this.dgDocumentView[ShipmentId.Index, e.RowIndex].Value?.ToString());
                if (!string.IsNullOrWhiteSpace(str))
                {
                    if (PDFFiles.ShipmentNos.FirstOrDefault(d => d == str) != null)
                        ShipPrintToolStripItem.Visible = true;
                    else
                        ShipPrintToolStripItem.Visible = false;
                }
                else
                {
                    ShipPrintToolStripItem.Visible = false;
                }
            }
            else
            {
                ShipPrintToolStripItem.Visible = false;
            }
        }
        private void ShipPrintToolStripItem_Click(object sender, EventArgs e)
        {
            // The default button is No, so pressing Enter cancels the print.
            if (DialogResult.No == MessageBox.Show("Skriv ut fraktetikett/dokument?", "Utskrift", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                return;
            

            // Print Label / Document
            OneClickShipLib.ServiceController ctrl = new OneClickShipLib.ServiceController();
            var shipmentId = dgDocumentView.CurrentRow.Cells[ShipmentId.Index].Value.ToString();
            var result = ctrl.PrintShipment(shipmentId);
            // Each error is logged separately and added to one combined message, which is shown
            // once after the loop.
            if(result != null && result.ErrorList != null && result.ErrorList.Count > 0)
            {
                string msg = string.Empty;
                result.ErrorList.ForEach(q => {
                    logger.Error(string.Format("Failed to print shipment: {0},{1},{2}, {3}. ", q.Source, q.Severity, q.Code, q.Message));
                    msg += string.Format("Failed to print shipment: {0},{1},{2}, {3}. ", q.Source, q.Severity, q.Code, q.Message);
                });
                MessageBox.Show(msg, "Utskrift", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion




        /// <summary>
        /// Reacts only to double-clicks on the Status column in a data row. Header clicks and rows
        /// with no status are ignored.
        /// </summary>
        private void dgDocumentView_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (e.ColumnIndex == Status.Index && e.RowIndex >= 0) {
                var r = this.dgDocumentView.Rows[e.RowIndex];


                if (r.Cells[Status.Index].Value == null) {
                    return;
                }

                MessageBox.Show("Dokument: " + r.Cells[documentNoDataGridViewTextBoxColumn.Index].Value.ToString() +
                   ", Sändningsnr: " + r.Cells[ShipmentId.Index].Value?.ToString() +
                  ", Status: " + r.Cells[Status.Index].Value.ToString(), "Status");
            }
        }

        /// <summary>
        /// More than one selected row enables batch send and disables single ship. Exactly one
        /// enables single ship and disables batch send. Zero selected rows leaves both unchanged.
        /// </summary>
        private void dgDocumentView_SelectionChanged(object sender, EventArgs e) {
            if (this.dgDocumentView.SelectedRows.Count > 1) {
                this.shipSendToolStripItem.Enabled = true;
                this.shipSelectedToolStripItem.Enabled = false;
            }
            else if(this.dgDocumentView.SelectedRows.Count == 1) {
                this.shipSelectedToolStripItem.Enabled = true;
                this.shipSendToolStripItem.Enabled = false;
                // In single selection, only the current row is kept selected. The handler is
                // detached during ClearSelection and reselection so these changes do not re-enter
                // it.
                if (this.dgDocumentView.CurrentRow.Index > -1) {
                    this.dgDocumentView.SelectionChanged -= this.dgDocumentView_SelectionChanged;
                    this.dgDocumentView.ClearSelection();
                    this.dgDocumentView.CurrentRow.Selected = true;
                    this.dgDocumentView.SelectionChanged += this.dgDocumentView_SelectionChanged;
                }
            }
        }

        /// <summary>
        /// Disables batch send and shows the wait cursor before starting the background work.
        /// dgDocumentView_SelectionChanged at the end decides whether batch send is enabled again.
        /// </summary>
        private void shipSendToolStripItem_Click(object sender, EventArgs e)
        {
            this.shipSendToolStripItem.Enabled = false;
            Application.UseWaitCursor = true;
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            Task.Factory.StartNew(async () =>
            {
                try {
                    // _shipmentStatus is cleared before a new batch.
                    _shipmentStatus.Clear();

                    // The progress maximum equals the number of selected rows. For example, 3 rows
                    // give a maximum of 3, and the bar moves to 1, 2 and 3 as each row finishes.
                    var total = this.dgDocumentView.SelectedRows.Count;
                    this.Invoke(new Action(() => {
                        toolStripProgressBar1.Value = 0;
                        this.toolStripProgressBar1.Maximum = total;
                        this.toolStripProgressBar1.Enabled = true;
                    }));
                    int i = 0;
                    // Rows are processed in the reverse of SelectedRows order. Each row's item is
                    // read from bsDocuments by the row's index.
                    foreach (DataGridViewRow elem in dgDocumentView.SelectedRows.Cast<DataGridViewRow>().Reverse()) {
                        var _currentIndex = ++i;
                        var item = bsDocuments[elem.Index] as GetDocumentListResponseItem;
                        // Each order gets its own ApplicationController. Its events are attached
                        // before sending and detached in finally, even on failure.
                        var ac = new ApplicationController();
                        ac.OnShipmentSent += Send_OnShipmentSent;
                        ac.OnShipmentFailed += Send_OnShipmentFailed;
                        ac.OnHardError += Send_OnHardError;

                        try {

                            var shipment = await ApplicationController.GetShipmentForOrder(item.DocumentNo);

                           
                        
                            // Only shipments in the Completed state are set and sent. Others are
                            // logged as failed orders and the loop moves on.
                            if (shipment.State == OCSShipment.Completed)
                            {
                                ApplicationController.SetShipment(shipment);

                                ac.SendShipment(shipment);
                                UpdateStatusOnOrderlist(false);
                            }
                            else
                            {
                                LogController.Instance.ItemError(string.Format("Misslyckades att hantera order {0}", item.DocumentNo));
                            }
                        } catch(Exception ex) {
                            LogController.Instance.ItemError(string.Format("Misslyckades att hantera order {0}", item.DocumentNo), ex);
                        } finally {
                            ac.OnShipmentSent -= Send_OnShipmentSent;
                            ac.OnShipmentFailed -= Send_OnShipmentFailed;
                            ac.OnHardError -= Send_OnHardError;
                        }

                        
                        this.Invoke(new Action(() => {
                            this.toolStripProgressBar1.Value = _currentIndex;
                        }));
                    }
                } catch (Exception ex) {

                    LogController.Instance.ItemError("Misslyckades, " + ex.Message, ex);
                }

                // Raised with null sender and arguments after the loop, whether or not the loop
                // completed.
                OnShipment.Invoke(null, null);

                // Re-checks the toolbar state against the current selection and restores the
                // cursors and progress bar on the UI thread.
                this.Invoke(new Action(() => {
                    dgDocumentView_SelectionChanged(null, null);
                    Application.UseWaitCursor = false;
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                    this.toolStripProgressBar1.Enabled = false;
                }));
            }).ConfigureAwait(true);
        }



        private void button5_Click(object sender, EventArgs e)
        {
            OneClickShip.Controllers.ApplicationController.ImportKollislag();
        }


        private void KolliDGV_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer-created components when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
