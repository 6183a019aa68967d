/*
 * Loads the order list, turns start commands into actions, sends shipments and shows how each send
 * went. EnqueueStartCommand parses pipe arguments into ApplicationCommandLines, and OnNewAction
 * acts on one parsed command: it reloads and selects the list, sends one order and exits, or
 * fetches a shipment for an order or invoice. FinishShipment_Click hooks the Model_* handlers onto
 * a new ApplicationController and sends on a worker thread. Those handlers update the result tab
 * on the UI thread, unhook themselves, record the outcome in _shipmentStatus through the Send_*
 * methods and repaint the grid. The updating flag is shared by BeginUpdateOrderList and
 * UpdateStatusOnOrderlist so that status painting waits for a list load.
 */
using CalraNor.Helpers;
using CalraNor.Logging;
using log4net;
using log4net.Repository.Hierarchy;
using OneClickShip.Controllers;
using OneClickShip.Helpers;
using OneClickShip.Helpers.Application;
using OneClickShip.Models;
using OneClickShip.Properties;
using OneClickShipLib;
using OneClickShipLib.Helpers;
using OneClickShipLib.Models;
using OneClickShipLib.Settings;
using OneClickShipLib.Settings.UI;
using OneClickShipLib.Validator;
using OneClickShipSvc;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using System.Windows.Forms;

namespace OneClickShip
{
    /// <summary>
    /// Main application form
    /// </summary>
    public partial class MainForm : Syncfusion.Windows.Forms.Tools.RibbonForm
    {

        /// <summary>
        /// Acts on one parsed command on the UI thread. It first applies an optional company path
        /// and printer override, then dispatches on e.Data.Action. A null e.Data does nothing.
        /// </summary>
        private void OnNewAction(object sender, Helpers.Application.OnNewCommandEventArgs e)
        {

            // When raised from another thread the handler re-posts itself with BeginInvoke and
            // returns at once, so the caller never waits for the command to be handled.
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<OnNewCommandEventArgs>(OnNewAction), sender, e);
                return;
            }

            if (e.Data == null)
            {
                return;
            }

            // A non-empty path replaces UISettings.Instance.CompanyPath, and then
            // Program.SettingsModel_AfterLoadSettings is run with empty event args. An empty path
            // leaves the current company unchanged.
            if (!string.IsNullOrEmpty(e.Data.VismaPath))
            {
                UISettings.Instance.CompanyPath = e.Data.VismaPath;
                Program.SettingsModel_AfterLoadSettings(this, new EventArgs());
            }

            // The printer override comes from EnvironmentHelper's command-line dictionary, not
            // from e.Data. Underscores become spaces, so "/skrivarko" with "Label_Printer_1" sets
            // "Label Printer 1".
            var cmdLine = EnvironmentHelper.GetCommandLineDictionary();
            if (cmdLine != null)
            {
                if (cmdLine.ContainsKey("/skrivarko"))
                {
                    var todo = cmdLine["/skrivarko"];
                    var name = todo.Replace("_", " ");
                    PrinterSettingsModel.Instance.CommandLinePrinterSetting = name;
                }
            }


            switch (e.Data.Action)
            {
                case CommandLineActionTypes.All:
                    // Complex mode is read by BeginUpdateOrderList, which selects every row once
                    // and then drops back to Normal; the list is loaded again for it (a load under
                    // way reads it itself).
                    UISettings.UIMode = UISettings.UIModes.Complex;
                    BeginUpdateOrderList();
                    break;
                case CommandLineActionTypes.Send:
                    {
                        // The form is always minimized. When the tray icon is showing, the form is
                        // also hidden and removed from the taskbar, so a send leaves no visible
                        // window.
                        this.WindowState = FormWindowState.Minimized;
                        if (TrayIcon.Visible)
                        {
                            this.Visible = false;
                            this.WindowState = FormWindowState.Minimized;
                            this.ShowInTaskbar = false;

                        }



                        UISettings.UIMode = UISettings.UIModes.VAClickToShip;

                        // The send runs off the UI thread. Application.Exit is reached (on the UI
                        // thread) whether the send succeeded, was skipped or threw, so a Send command
                        // always ends the process after one order.
                        Task.Factory.StartNew(async () =>
                        {
                            // This controller gets none of the Model_* handlers that
                            // FinishShipment_Click attaches, so no result tab or grid status is
                            // updated for a command-line send. Only log entries record failures.
                            var controller = new ApplicationController();

                            var documentNumber = Convert.ToInt64(e.Data.DocumentNumber);

                            try
                            {
                                var newShipment = await ApplicationController.GetShipmentForOrder(documentNumber, "");

                                // Only a shipment whose State is 0 is sent. Any other state is
                                // logged as a failure for that document number and nothing is
                                // sent.
                                if (newShipment.State == 0)
                                {
                                    ApplicationController.SetShipment(newShipment);
                                    controller.SendShipment(newShipment);
                                }
                                else
                                {
                                    LogController.Instance.ItemError(string.Format($"Misslyckades att hantera order {documentNumber}"));
                                }

                            }
                            catch (Exception ex)
                            {
                                LogController.Instance.ItemError(string.Format($"Misslyckades att hantera order {documentNumber}"), ex);
                            }

                            this.BeginInvoke(new Action(Application.Exit));
                        }).ConfigureAwait(false);
                        break;
                    }
                case CommandLineActionTypes.None:
                    {

                        // With no action, only the OrderManagement and Invoicing registers do
                        // anything, and both set VAClickToShip mode. Any other register leaves the
                        // form unchanged.
                        if (e.Data.Register == VismaRegisterCommandLine.OrderManagement)
                        {
                            UISettings.UIMode = UISettings.UIModes.VAClickToShip;

                            Task.Factory.StartNew(async () =>
                            {
                                // Invoke blocks the worker until the UI thread has turned on the
                                // wait cursor, so the cursor shows before the fetch starts.
                                // Nothing in this method turns it off again.
                                Invoke(new System.Action(() =>
                                {
                                    Application.UseWaitCursor = true;
                                }));
                                try
                                {

                                    // The document number is converted inside the try, so a value
                                    // that cannot be converted is logged and reported like a
                                    // failed fetch.
                                    var documentNumber = Convert.ToInt64(e.Data.DocumentNumber);
                                    var newShipment = await ApplicationController.GetShipmentForOrder(documentNumber, "");

                                    // OnShipment is called from the worker thread with a null
                                    // sender. The failure path below passes null event args
                                    // instead of a shipment.
                                    OnShipment(null, new ShipmentResponseEventArgs { Shipment = newShipment });


                                }
                                catch (Exception ex)
                                {
                                    LogController.Instance.ItemError($"Misslyckades, {ex.Message}", ex);
                                    OnShipment(null, null);
                                }
                            }).ConfigureAwait(false);
                            // These run straight away, without waiting for the fetch, and only in
                            // the OrderManagement branch. The Invoicing branch does not activate
                            // the form.
                            Activate();
                            BringToFront();
                        }
                        else if (e.Data.Register == VismaRegisterCommandLine.Invoicing)
                        {
                            UISettings.UIMode = UISettings.UIModes.VAClickToShip;

                            Task.Factory.StartNew(async () =>
                            {
                                Invoke(new System.Action(() =>
                                {
                                    Application.UseWaitCursor = true;
                                }));
                                try
                                {

                                    var documentNumber = Convert.ToInt64(e.Data.DocumentNumber);
                                    // Invoices are looked up by document number alone, without the
                                    // second argument that the order lookup passes.
                                    var newShipment = await ApplicationController.GetShipmentForInvoice(documentNumber);

                                    OnShipment(null, new ShipmentResponseEventArgs { Shipment = newShipment });


                                }
                                catch (Exception ex)
                                {
                                    LogController.Instance.ItemError($"Misslyckades, {ex.Message}", ex);
                                    OnShipment(null, null);
                                }
                            }).ConfigureAwait(false);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Copies each row's shipment number and status text from _shipmentStatus and colours the
        /// status cell. Rows whose document number has no entry are left as they are. With
        /// clearStatus set, matching rows are blanked instead, and the entries are kept.
        /// </summary>
        private void UpdateStatusOnOrderlist(bool clearStatus = false)
        {

            var st = DateTime.Now;
            // Polls every 200 ms for up to 10 seconds while a list load runs. For example, a load
            // that ends after 1.3 s is seen after seven sleeps. If the load is still running after
            // 10 s, the method returns without painting anything.
            while (updating && DateTime.Now.Subtract(st).TotalSeconds < 10)
            {
                Thread.Sleep(200);
            }
            if (updating)
            {
                return;
            }



            foreach (DataGridViewRow row in dgDocumentView.Rows.Cast<DataGridViewRow>())
            {

                ShipmentStatus stat;
                // The cell value is unboxed to long, so a null or differently typed document
                // number throws instead of being skipped.
                if (_shipmentStatus.TryGetValue((long)row.Cells[documentNoDataGridViewTextBoxColumn.Index].Value, out stat))
                {
                    if (clearStatus)
                    {
                        row.Cells[ShipmentId.Index].Value = string.Empty;
                        row.Cells[Status.Index].Value = string.Empty;

                        row.Cells[Status.Index].Style.BackColor = Color.White;
                        row.Cells[Status.Index].Style.SelectionBackColor = dgDocumentView.DefaultCellStyle.SelectionBackColor;
                    }
                    else
                    {
                        row.Cells[ShipmentId.Index].Value = stat.ShipmentNo;
                        row.Cells[Status.Index].Value = stat.Message;
                        // Error is red and Warning is light yellow, and every other status, such
                        // as Valid, is green. SelectionBackColor gets the same colour so the
                        // status stays readable when the row is selected.
                        if (ShipmentStatus.Statuses.Error == stat.Status)
                        {
                            row.Cells[Status.Index].Style.BackColor = Color.Red;
                            row.Cells[Status.Index].Style.SelectionBackColor = Color.Red;
                        }
                        else if (ShipmentStatus.Statuses.Warning == stat.Status)
                        {
                            row.Cells[Status.Index].Style.BackColor = Color.LightYellow;
                            row.Cells[Status.Index].Style.SelectionBackColor = Color.LightYellow;
                        }
                        else
                        {
                            row.Cells[Status.Index].Style.BackColor = Color.Green;
                            row.Cells[Status.Index].Style.SelectionBackColor = Color.Green;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records a Valid entry keyed by order number. FinishShipment_Click clears _shipmentStatus
        /// before each send, so this normally adds the only entry for that order.
        /// </summary>
        private void Send_OnShipmentSent(object sender, OnShipmentSentEventArgs e)
        {
            _shipmentStatus.Add(e.Shipment.OrderNo, new ShipmentStatus { OrderNo = e.Shipment.OrderNo, ShipmentId = e.Result.TAData.Id, ShipmentNo = e.Result.TAData.ShipmentNo, Status = ShipmentStatus.Statuses.Valid, Message = "Sändningen skickad ok" });
        }

        /// <summary>
        /// Turns a failed send into one status entry, classified the same way
        /// Model_OnShipmentFailed classifies the result tab. A missing result or id gives Error,
        /// INVALID with messages gives Error, READY/PRINTED gives Warning, and other statuses give
        /// Warning only when error or warning messages exist. Visma messages are then appended. Any
        /// exception is logged and swallowed.
        /// </summary>
        private void Send_OnShipmentFailed(object sender, OnShipmentFailedEventArgs e)
        {
            try
            {
                var shipmentId = e.Result?.TAData?.Id;
                var shipmentNumber = e.Result?.TAData?.ShipmentNo;

                // Without a shipment id, TAData messages are preferred over ErrorList. If neither
                // has entries, the status text is just "Misslyckades: " with nothing after it.
                if (e.Result == null || e.Result.TAData == null || string.IsNullOrWhiteSpace(e.Result.TAData.Id))
                {
                    string errorMsg = string.Empty;
                    if (e.Result?.TAData?.Messages != null && e.Result.TAData.Messages.Any())
                    {
                        errorMsg = string.Join(", ", e.Result.TAData.Messages.ToList());
                    }
                    else if (e.Result?.ErrorList != null && e.Result.ErrorList.Any())
                    {
                        errorMsg = string.Join(", ", e.Result.ErrorList.Select(m => m.Message));
                    }

                    _shipmentStatus.Add(e.Shipment.OrderNo, new ShipmentStatus { OrderNo = e.Shipment.OrderNo, ShipmentId = shipmentId, ShipmentNo = shipmentNumber, Status = ShipmentStatus.Statuses.Error, Message = "Misslyckades: " + errorMsg });
                    return;
                }
                else if (e.Result.TAData.Status == "INVALID")
                {
                    var errors = e.Result.TAData.Messages.Where(q => q.Severity == "error" || q.Severity == "warning").ToList();
                    if (errors.Any())
                    {
                        // Each message shows Location when it is non-blank and Field otherwise.
                        // For example, an empty Location with Field "weight" and Message
                        // "required" gives "weight: required".
                        var errMsg = string.Join(", ", errors.Select(m => (string.IsNullOrWhiteSpace(m.Location) ? m.Field : m.Location) + ": " + m.Message));
                        _shipmentStatus.Add(e.Shipment.OrderNo, new ShipmentStatus { OrderNo = e.Shipment.OrderNo, ShipmentId = shipmentId, ShipmentNo = shipmentNumber, Status = ShipmentStatus.Statuses.Error, Message = "Felaktig sändning: " + errMsg });
                        return;
                    }
                }
                if (e.Result.TAData.Status == "READY" || e.Result.TAData.Status == "PRINTED")
                {
                    // For READY or PRINTED, every TAData message is joined whatever its severity.
                    // string.Join uses each message object's ToString.
                    var errMsg = string.Join(", ", e.Result.TAData.Messages.ToList());

                    _shipmentStatus.Add(e.Shipment.OrderNo, new ShipmentStatus { OrderNo = e.Shipment.OrderNo, ShipmentId = shipmentId, ShipmentNo = shipmentNumber, Status = ShipmentStatus.Statuses.Warning, Message = "Sändningen skickad OK, men fel eller varningar uppstod i efterbehandling: " + errMsg });
                }
                else
                {
                    var errors = e.Result.TAData.Messages.Where(q => q.Severity == "error" || q.Severity == "warning").ToList();
                    if (errors.Any())
                    {
                        // Unlike the INVALID branch, these messages are joined through their own
                        // ToString and are not formatted from Location or Field.
                        var errMsg = string.Join(", ", errors);

                        _shipmentStatus.Add(e.Shipment.OrderNo, new ShipmentStatus { OrderNo = e.Shipment.OrderNo, ShipmentId = shipmentId, ShipmentNo = shipmentNumber, Status = ShipmentStatus.Statuses.Warning, Message = "Fel eller varningar i sändning: " + errMsg });

                    }
                }
                // Visma errors or warnings are appended to the entry already recorded for the
                // order, and its Status is left as it is. If no entry exists yet, a new Warning
                // entry is added.
                if (e.Result.VismaData.Messages.Any(q => q.Severity == "error" || q.Severity == "warning"))
                {
                    var errors = e.Result.VismaData.Messages.Where(q => q.Severity == "error" || q.Severity == "warning").ToList();
                    if (errors.Any())
                    {
                        var errMsg = string.Join(", ", errors);

                        ShipmentStatus stat;
                        if (_shipmentStatus.TryGetValue(e.Shipment.OrderNo, out stat))
                        {
                            stat.Message = stat.Message + " Fel eller varningar i sändning: " + errMsg;
                        }
                        else
                        {
                            _shipmentStatus.Add(e.Shipment.OrderNo, new ShipmentStatus { OrderNo = e.Shipment.OrderNo, ShipmentId = shipmentId, ShipmentNo = shipmentNumber, Status = ShipmentStatus.Statuses.Warning, Message = "Fel eller varningar i sändning: " + errMsg });
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                logger.Error("ac_OnShipmentSent: Unexpected error when sending shipment", ex);
            }

        }
        /// <summary>
        /// Records an Error entry only when an exception is present. The message interpolates the
        /// whole exception through its ToString. No shipment id or number is stored.
        /// </summary>
        private void Send_OnHardError(object sender, OnHardErrorEventArgs e)
        {
            try
            {
                if (e != null)
                {

                    if (e.Ex != null)
                    {

                        _shipmentStatus.Add(e.OrderNo, new ShipmentStatus { OrderNo = e.OrderNo, Status = ShipmentStatus.Statuses.Error, Message = $"Något gick snett: {e.Ex}" });
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("ac_OnHardError: Unexpected error when sending shipment", ex);
            }

        }

        private void OnNewCommandFromPipe(object sender, CalraNor.Helpers.PipeHelper.PipeCommandArgs e)
        {
            EnqueueStartCommand(e.Args);
        }
        /// <summary>
        /// Null or empty argument arrays are ignored, and a null parse result adds nothing. Parse
        /// exceptions are logged rather than passed to the pipe caller.
        /// </summary>
        private void EnqueueStartCommand(string[] args)
        {
            if (args == null || args.Count() == 0)
            {
                return;
            }
            try {

                var cmds = ApplicationCommandLines.Parse(args);
                if (cmds != null)
                {
                    ApplicationCommandLines.Instance.Add(cmds);
                }
            }
            catch (Exception ex)
            {
                logger.Error("Failed to enqueue start commands", ex);
            }
        }

        /// <summary>
        /// Starts one background load of the order list. The updating flag is set on the calling
        /// thread before Task.Run, so a call made right after this one already sees it and returns.
        /// </summary>
        private void BeginUpdateOrderList()
        {

            if (updating)
            {
                return;
            }
            updating = true;
            Task.Run(async () =>
            {
                try
                {
                    GetDocumentListResponse res = null;
                    try
                    {
                        // The fetch runs on a pool thread. The synchronous Invoke below means that
                        // updating is cleared only after the list is bound, so
                        // UpdateStatusOnOrderlist stops waiting only once the rows exist.
                        res = await ApplicationController.GetOrders();

                        this.Invoke(new System.Action(() =>
                        {
                            SetOrderList(res.Items);

                            if (UISettings.UIMode == UISettings.UIModes.Complex)
                            {

                                // In Complex mode every row is selected once. Switching back to
                                // Normal stops later reloads from selecting everything again.
                                dgDocumentView.SelectAll();
                                UISettings.UIMode = UISettings.UIModes.Normal;
                            }

                            Application.UseWaitCursor = false;
                        }));
                    }
                    catch (Exception ex)
                    {
                        // On failure the previous list stays bound, and the wait cursor is not
                        // cleared on this path.
                        logger.Error("Failed to update order", ex);
                    }


                }
                finally
                {
                    updating = false;
                }
            });
        }


        /// <summary>
        /// Keeps the fetched array in _orderlist and binds the grid, through bsDocuments, to a
        /// SortableBindingList built from the same array.
        /// </summary>
        private void SetOrderList(GetDocumentListResponseItem[] items)
        {
            _orderlist = items;
            this.bsDocuments.DataSource = new CalraNor.Helpers.SortableBindingList<GetDocumentListResponseItem>(items);

        }


        private void CloseApplication_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The pipe helper is disposed when the form closes. Any exception is ignored so that
        /// closing goes ahead.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                PipeHelper.Instance.Dispose();
            }
            catch { }
        }

        /// <summary>
        /// Returns to the first tab and the Start ribbon tab, hides the shipment and result ribbon
        /// tabs, and re-enables sending the selected rows.
        /// </summary>
        void NavigateToMainList()
        {
            ribbonTabStart.Enabled = true;
            Tabs.SelectedIndex = 0;
            ribbonTabShipment.Visible = false;
            ribbonTabResult.Visible = false;
            ribbonTabResult.Visible = false;

            ribbonControlAdv1.SelectedTab = ribbonTabStart;

            shipSelectedToolStripItem.Enabled = true;

        }

        /// <summary>
        /// The dialog edits SettingsModel.Instance directly. OK saves those settings, and any other
        /// result calls SettingsModel.Load instead of saving.
        /// </summary>
        private void SettingsShowUnifaunAuthentication(object sender, EventArgs e)
        {
            try
            {
                using (var form = new UnifaunForm())
                {

                    form.DataSource = SettingsModel.Instance;
                    form.Icon = this.Icon;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        SettingsModel.Save();
                    }
                    else
                    {
                        SettingsModel.Load();
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("Failed to change the unifaun settings", ex);
            }

        }


        #region ApplicationController events



        /// <summary>
        /// In file mode, a send is refused when the direct-print folder is blank or when no printer
        /// is valid. When both formats are Pdf, the user must confirm before the send goes ahead.
        /// Other shipment types skip these checks.
        /// </summary>
        private void FinishShipment_Click(object sender, EventArgs e)
        {
            if (SettingsModel.Instance.ShipmentType == ShipmentTypes.File)
            {
                if (string.IsNullOrWhiteSpace(SettingsModel.Instance.DirectPrintFolder))
                {
                    MessageBox.Show($"Misslyckades att skapa sändning. Ange filkatalog direktutskrift i Inställningar / Företagsinställningar", "Skicka sändning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (!PrinterValidator.HasAnyValidPrinter())
                {
                    MessageBox.Show($"Misslyckades att skapa sändning. Ange skrivare etikett/dokument i Inställningar / Utskriftsinställningar", "Skicka sändning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                var error = string.Empty;

                // The prompt appears only when both the label format and the document format are
                // Pdf. Answering No cancels the send.
                if (
                    (PrinterSettingsModel.Instance.PrintLabelFormat == PrinterSettingsModel.PrintLabelFormats.Pdf)
                    && (PrinterSettingsModel.Instance.PrintDocFormat == PrinterSettingsModel.PrintDocFormats.Pdf)
                   )
                {
                    error = "Utskriftsformat för etikett och dokument saknas (Inställningar / Utskriftsinställningar), kommer att använda standardformat. Fortsätt?";
                }

                if (!string.IsNullOrWhiteSpace(error))
                {
                    if (DialogResult.No == MessageBox.Show(error, "Skicka sändning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        return;
                    }
                }

            }

            // Each send uses a new controller. The three handlers attached here are removed again
            // by RemoveHandlers in whichever outcome handler runs.
            var writer = new ApplicationController();
            try
            {
                writer.OnShipmentSent += Model_OnShipmentSent;
                writer.OnShipmentFailed += Model_OnShipmentFailed;
                writer.OnHardError += Model_OnHardError;
                largeResultImage.Visible = false;
                largeResultText.Text = "Skickar sändning ...";

                ResetErrors();

                tbShipmentID.Clear();
                // Clearing the status map leaves room for the single entry that a Send_* method
                // adds for this order.
                _shipmentStatus.Clear();

                NavigateToResult();

                Application.UseWaitCursor = true;

                // The shipment's items are rebuilt from the package rows with ToOCSItem just
                // before sending, so the latest edits in the package grid go with it. Exceptions
                // thrown inside this task are not caught by the surrounding try.
                Task.Run(() =>
                {
                    (shipmentBS.Current as OCSShipment).Items = (kolliItemsBS.DataSource as SortableBindingList<GuiKolliRow>).Select(q => q.ToOCSItem()).ToArray();
                    writer.SendShipment(shipmentBS.Current as OCSShipment);
                });
            }
            catch { }
        }

        /// <summary>
        /// The extra result-tab button is enabled only when prepared shipments are off. DoEvents
        /// lets the result tab paint before the send begins.
        /// </summary>
        private void NavigateToResult()
        {
            Tabs.SelectedTab = tabResult;
            ribbonControlAdv1.SelectedTab = ribbonTabResult;
            toolStripButton2.Enabled = !SettingsModel.Instance.UsePreparedShipment;
            Application.DoEvents();
        }
        /// <summary>
        /// Shows a hard failure on the UI thread. It stores any shipment id and a positive order
        /// number, writes the exception as RTF, records an Error status and repaints the grid. The
        /// finally block runs on the raising thread and always unhooks the handlers and clears the
        /// wait cursor.
        /// </summary>
        private void Model_OnHardError(object sender, Controllers.OnHardErrorEventArgs e)
        {
            try
            {
                this.Invoke(new System.Action(() =>
                {
                    largeResultImage.Visible = true;
                    largeResultImage.Image = Resources.close;
                    largeResultText.Text = "Något gick snett";
                    if (e != null)
                    {
                        if (e.Ex != null)
                        {

                            // A non-null shipment id replaces the stored id and blanks the
                            // shipment number. The order number is stored only when it is above 0.
                            if (e.ShipmentId != null)
                            {
                                ApplicationModel.ShipmentId = e.ShipmentId;
                                ApplicationModel.ShipmentNo = string.Empty;

                            }
                            if (e.OrderNo > 0)
                            {
                                ApplicationModel.OrderNo = e.OrderNo;

                            }

                            SetErrorFromException(e.Ex);

                            Send_OnHardError(sender, e);
                            UpdateStatusOnOrderlist();
                        }
                    }


                }));
            }
            catch(Exception ex)
            {
                logger.Error("Unexpected error", ex);

            }
            finally
            {
                RemoveHandlers(sender);

                Application.UseWaitCursor = false;

            }



        }

        /// <summary>
        /// ex.Message is placed in the RTF unchanged. In the normal C# strings, "\\par" gives the
        /// single-backslash RTF control word.
        /// </summary>
        private void SetErrorFromException(Exception ex)
        {
            var err = CreateError("Ett oväntat fel uppstod någonstans på vägen. \\par Välj avbryt för att ta bort e.v. sändning och försök igen, eller gör en manuell korrigering av felet nedan. ", ex.Message, "Okänd", "error");
            richTextBox1.Rtf = @"{\rtf1\ansi " + err + "}";
        }


        private string CreateError(string errCode, string message, string source, string severity)
        {
            // Returns an RTF fragment without enclosing braces. It is valid only inside a document
            // that already has its header, such as the one SetErrorFromException wraps it in.
            return  errCode
                + " \\par \\par "
                + @"\b "
                + "Meddelande: "
                + @"\b0 "
                + message
                + @" \line Källa: "
                + source
                + ", Nivå: "
                + severity + " ";
        }


        /// <summary>
        /// Builds one RTF line: a bold "* source", a tab, the message and then the code in
        /// parentheses. The severity argument does not appear in the text.
        /// </summary>
        private string CreateError2(string code, string message, string source, string severity)
        {
            return " \\par \\b * "
                + source
                + @" \tab \b0 "
                + message
                + @" ("
                + code
                + ") ";
        }

        /// <summary>
        /// Builds one RTF line with the message after a tab, then a new line indented by two tabs
        /// that holds the code, field and severity.
        /// </summary>
        private string CreateError3(string code, string message, string field, string severity)
        {
            return @" \par \b * \tab \b0 "
                + message
                + @" \line " + @"\tab\tab"
                + @" (" + code + "), "
                + field
                + ", "
                + severity + " ";
        }


        /// <summary>
        /// Only ApplicationController senders are unhooked, and any other sender is ignored.
        /// Removing a handler that is not attached has no effect in C#.
        /// </summary>
        private void RemoveHandlers(object sender)
        {
            if (sender != null && sender is ApplicationController)
            {
                (sender as ApplicationController).OnShipmentFailed -= Model_OnShipmentFailed;
                (sender as ApplicationController).OnShipmentSent -= Model_OnShipmentSent;
                (sender as ApplicationController).OnHardError -= Model_OnHardError;
            }

        }

        /// <summary>
        /// Shows a successful send on the UI thread. Afterwards it unhooks the handlers, records a
        /// Valid status, repaints the grid and restarts timer1. Each Invoke blocks the raising
        /// thread until its step is done.
        /// </summary>
        private void Model_OnShipmentSent(object sender, OnShipmentSentEventArgs e)
        {
            try
            {
                this.Invoke(new System.Action(() =>
                {
                    // The shipment id and number are stored only when the returned id is
                    // non-blank. The result text still reports success without them.
                    if (!string.IsNullOrWhiteSpace(e.Result.TAData.Id))
                    {
                        ApplicationModel.ShipmentId = e.Result.TAData.Id;
                        ApplicationModel.ShipmentNo = e.Result.TAData.ShipmentNo;
                        ApplicationModel.OrderNo = e.Shipment.OrderNo;

                        tbShipmentID.Text = e.Result.TAData.ShipmentNo;
                    }


                    largeResultImage.Image = Resources.checked__4_;
                    largeResultText.Text = "Sändningen skickad ok";
                    largeResultImage.Visible = true;


                    ResetErrors();
                    richTextBox1.Clear();
                    Application.UseWaitCursor = false;
                }));
            }
            finally
            {
                RemoveHandlers(sender);

                this.Invoke(new System.Action(() =>
                {
                    Send_OnShipmentSent(sender, e);
                    UpdateStatusOnOrderlist();
                }));

            }

            this.Invoke(new System.Action(() =>
            {
                // After every successful send, timer1 is restarted from Tag 0 with a 300 ms
                // interval.
                timer1.Tag = 0;
                timer1.Interval = 300;
                timer1.Start();
            }));
        }

        /// <summary>
        /// Shows a failed send on the UI thread. A missing result, missing TAData or blank id
        /// clears the stored ids. Otherwise the ids are kept, and the text and icon follow
        /// TAData.Status. The finally block unhooks the handlers, records the status and repaints
        /// the grid.
        /// </summary>
        private void Model_OnShipmentFailed(object sender, OnShipmentFailedEventArgs e)
        {
            try
            {
                this.Invoke(new System.Action(() =>
                {
                    try
                    {
                        largeResultImage.Visible = true;
                        if (e.Result == null)
                        {
                            ApplicationModel.ShipmentId = string.Empty;
                            ApplicationModel.ShipmentNo = string.Empty;
                            ApplicationModel.OrderNo = 0;
                            largeResultText.Text = "Misslyckades.";
                            largeResultImage.Image = Resources.close;
                            CreateError(e);


                        }
                        else if (e.Result.TAData == null)
                        {
                            largeResultText.Text = "Misslyckades.";
                            largeResultImage.Image = Resources.close;
                            ApplicationModel.ShipmentId = string.Empty;
                            ApplicationModel.ShipmentNo = string.Empty;
                            ApplicationModel.OrderNo = 0;
                            CreateError(e);


                        }
                        else if (string.IsNullOrWhiteSpace(e.Result.TAData.Id))
                        {
                            largeResultText.Text = "Misslyckades.";
                            largeResultImage.Image = Resources.close;
                            ApplicationModel.ShipmentId = string.Empty;
                            ApplicationModel.ShipmentNo = string.Empty;
                            ApplicationModel.OrderNo = 0;
                            CreateError(e);

                        }
                        else
                        {

                            // With an id present, the shipment is treated as created even if it
                            // failed, so its id, number and order are kept for later actions.
                            ApplicationModel.ShipmentId = e.Result.TAData.Id;
                            ApplicationModel.ShipmentNo = e.Result.TAData.ShipmentNo;
                            ApplicationModel.OrderNo = e.Shipment.OrderNo;


                            tbShipmentID.Text = e.Result.TAData.ShipmentNo;

                            if (e.Result.TAData.Status == "INVALID")
                            {
                                largeResultImage.Image = Resources.close;
                                largeResultText.Text = "Felaktig sändning.";
                                CreateUnifaunErrors(e);
                            }
                            else
                            {
                                largeResultImage.Image = Resources.warning__2_1;


                                if (e.Result.TAData.Status == "READY" || e.Result.TAData.Status == "PRINTED")
                                {

                                    largeResultText.Text = "Sändningen skickad OK, men fel eller varningar uppstod i efterbehandling.";
                                    CreateError(e);
                                }
                                else
                                {

                                    largeResultText.Text = "Fel eller varningar i sändning.";
                                    CreateUnifaunErrors(e);
                                }

                                // Visma messages are added to the error text only when a shipment
                                // id exists and the status is not INVALID.
                                if (e.Result.VismaData.Messages.Any(q => q.Severity == "error" || q.Severity == "warning"))
                                {
                                    CreateVismaErrors(e);
                                }
                            }


                        }
                    }
                    finally
                    {
                        // FinalizeErrors runs even if building the error text threw, so the box
                        // shows whatever was collected.
                        FinalizeErrors();
                    }
                }));
            }
            catch (Exception ex)
            {
                logger.Error("Unexpected error", ex);
            }
            finally
            {
                Application.UseWaitCursor = false;
                RemoveHandlers(sender);
                this.Invoke(new System.Action(() =>
                {
                    Send_OnShipmentFailed(sender, e);
                    UpdateStatusOnOrderlist();
                }));
            }

        }

        /// <summary>
        /// Appends two closing braces to the text in sb. It therefore expects sb to hold the RTF
        /// header group with one further group still open.
        /// </summary>
        private void FinalizeErrors()
        {
            richTextBox1.Rtf = sb.ToString() + "}}";
        }
        #endregion
    }
}
