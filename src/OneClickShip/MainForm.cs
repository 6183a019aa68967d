/*
 * Drives the main shipping window: a list of orders bound through bsDocuments, and a shipment view
 * that is filled once an order's shipment has been fetched. Selecting an order starts
 * BeginGetShipment, which loads the shipment on a thread-pool task and raises OnShipment from that
 * thread. MainForm_OnShipment marshals back with Invoke, switches to the shipment page and binds
 * the data through SetCurrentShipment. A failed fetch is signalled by raising OnShipment with null
 * arguments, which returns the user to the start view. MainForm_Load has to run before any of
 * this, because it subscribes that handler, creates every data binding against the shared binding
 * sources and starts the start-up work.
 */
using CalraNor;
using CalraNor.Helpers;
using CalraNor.Logging;
using RenraRa.Helpers;
using BELNOLIO.WebUpdating;
using OneClickShip.Controllers;
using OneClickShip.Helpers.Application;
using OneClickShip.Models;
using OneClickShipLib.Controllers;
using OneClickShipLib.Models;
using OneClickShipLib.Settings;
using OneClickShipLib.Unifaun;
using OneClickShipLib.Utils;
using OneClickShipSvc;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using log4net;
using log4net.Core;
using OneClickShip.Helpers;

namespace OneClickShip
{
    public partial class MainForm : RibbonForm
    {
        #region Global declarations

        /// <summary>
        /// Holds the GuiKolliRow wrappers built from the current shipment's items; it stays null
        /// until SetCurrentShipment first runs and is replaced, not updated, for each new shipment.
        /// </summary>
        public List<GuiKolliRow> KolliItems { get; private set; }

        #endregion Global declarations
        /// <summary>
        /// Initializes a new instance of the <see cref="MainForm"/> class.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            // The ShipPrintToolStripItem button starts hidden at construction, before Load runs.
            ShipPrintToolStripItem.Visible = false;
            // Gives the grid's top-left corner cell a caption, which it does not have by default.
            dgDocumentView.TopLeftHeaderCell.Value = "Alla";
        }
        #region eventhandlare

        /// <summary>
        /// BeginGetShipment raises this from a thread-pool task, so handlers must marshal to the UI
        /// thread before touching controls; a null sender with null arguments means the fetch
        /// failed.
        /// </summary>
        public event EventHandler<ShipmentResponseEventArgs> OnShipment;

        #endregion eventhandlare
        private IDictionary<long, Models.ShipmentStatus> _shipmentStatus = new Dictionary<long, Models.ShipmentStatus>();
        private StringBuilder sb = new StringBuilder();
        private GetDocumentListResponseItem[] _orderlist;
        private bool updating;

        private void SelectOrderButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens when the grid has no data or no selected row, and the button
                // stays enabled because this check comes before it is disabled.
                if (bsDocuments.DataSource == null || bsDocuments.Current == null)
                    return;

                // Disabling the clicked item keeps a second fetch from starting while one runs;
                // the catch below re-enables it on a synchronous failure, and a failed fetch later
                // re-enables shipSelectedToolStripItem in MainForm_OnShipment.
                if (sender is ToolStripItem)
                    (sender as ToolStripItem).Enabled = false;

                // If the current row is not a GetDocumentListResponseItem, the as-cast yields null
                // and the next line throws, which the catch turns into a message box.
                var docnoobj = bsDocuments.Current as GetDocumentListResponseItem;
                long documentno = docnoobj.DocumentNo;
                // The empty template is passed through unchanged to GetShipmentForOrder.
                string template = string.Empty;

                BeginGetShipment(documentno, template);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ett fel uppstod:" + ex.Message);
                if (sender is ToolStripItem)
                    (sender as ToolStripItem).Enabled = true;
            }

        }

        /// <summary>
        /// Returns at once; the shipment arrives only through OnShipment, and the wait cursor set
        /// here is cleared by MainForm_OnShipment on both its success and failure paths.
        /// </summary>
        private void BeginGetShipment(long documentno, string template)
        {            
            Application.UseWaitCursor = true;
            // Resets the status-bar progress bar, which is shared with the update-download
            // progress handler.
            toolStripProgressBar1.Value = 0;
            Task.Run(async () =>
            {
                try
                {
                    
                    var shipment = await OneClickShip.Controllers.ApplicationController.GetShipmentForOrder(documentno, template);
                    // The handler runs synchronously on this worker thread; because it uses
                    // Invoke, an exception inside it (such as the missing product code error from
                    // SetCurrentShipment) comes back here, is caught below and resets the UI to
                    // the start view.
                    OnShipment?.Invoke(this, new ShipmentResponseEventArgs(){Shipment = shipment});
                }
                catch (Exception ex)
                {
                    logger.Error("Fel uppstod när sändning hämtades", ex);
                    // A null sender and null arguments are the failure signal that
                    // MainForm_OnShipment checks for.
                    OnShipment?.Invoke(null, null);
                }
            });
        }

        private void CancelShipment_Click(object sender, EventArgs e)
        {
            try
            {
                // In the VAClickToShip mode the application is closed; Application.Exit returns
                // after closing the forms, so execution continues to the next line.
                if (UISettings.UIMode == UISettings.UIModes.VAClickToShip)
                    Application.Exit();

                NavigateToMainList();
            }
            catch (Exception ex)
            {
                // A navigation failure is only logged; the user sees no message.
                logger.Error("Failed to navigate", ex);
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor covers only the synchronous part of loading; the finally block
                // clears it when this method returns, before the background tasks started here
                // have finished.
                Application.UseWaitCursor = true;


                // The caption is the assembly title, a space and the version, e.g. a title "Ship"
                // with version 2.1 gives "Ship 2.1".
                Text = string.Format("{0} {1}", CalraNor.Helpers.AssemblyInfo.Title,CalraNor.Helpers.AssemblyInfo.Version);

                DataGridViewHelper.DoubleBuffer(this.dgDocumentView);
                DataGridViewHelper.DoubleBuffer(this.KolliDGV);
                // Subscribed here, before any order can be selected, so a shipment fetched later
                // by BeginGetShipment reaches the UI instead of being dropped.
                this.OnShipment += this.MainForm_OnShipment;                

                this.BeginUpdateOrderList();

                // This and the next two tasks are started without being awaited; their exceptions
                // are not observed here, and the printer list returned by the second is discarded.
                Task.Run(() =>
                {
                    CountryCode.InitIfnull();
                });

                Task.Run<IList<string>>(() =>
                {
                    return PrinterSettingsModel.Instance.GetAvailablePrinters(true);
                });
                
                Task.Run(() =>
                {
                    FilesystemHelper.CleanUpFiles();
                });
                
                // Commands arriving through the pipe and through the command-line helper are
                // routed into this form's handlers.
                PipeHelper.Instance.OnNewCommand += this.OnNewCommandFromPipe;

                ApplicationCommandLines.Instance.OnNewCommand += this.OnNewAction;

                // Company lookup runs on its own task and fills the company labels later.
                this.SetCurrentCompany();

                // Reference texts use the simple overload: no formatting and the default update
                // mode, so the source is written only when the box is validated.
                this.RcvRefTextTB.DataBindings.Add("Text", this.bsRecv, "ReferenceText");
                this.SenderRefTextTb.DataBindings.Add("Text", this.bsSender, "ReferenceText");
                // OnPropertyChanged writes every keystroke to the shipment at once instead of
                // waiting for validation, so ship date and delivery instructions are current even
                // if the focus never leaves the box.
                this.ShipmentShipDateTB.DataBindings.Add("Text", this.shipmentBS, "ShipDate", true, DataSourceUpdateMode.OnPropertyChanged);
                this.DeliveryInstructions1TB.DataBindings.Add("Text", this.shipmentBS, "DeliveryInstructions1", true, DataSourceUpdateMode.OnPropertyChanged);
                this.DeliveryInstructions2TB.DataBindings.Add("Text", this.shipmentBS, "DeliveryInstructions2", true, DataSourceUpdateMode.OnPropertyChanged);
                // These two settings bind straight to UISettings.Instance, not to a binding
                // source, so they do not change when a different shipment is loaded.
                this.CompanyPathTB.DataBindings.Add("Text", UISettings.Instance, "CompanyPath", true);
                this.CommonFilesTB.DataBindings.Add("Text", UISettings.Instance, "CommonFiles", true);
                // Receiver fields bind through bsRecv, so they follow whatever object
                // SetCurrentShipment later assigns as its DataSource.
                rname.DataBindings.Add("Text", bsRecv, "Title", true);
                this.raddress1.DataBindings.Add("Text", this.bsRecv, "Address1", true);
                this.raddress2.DataBindings.Add("Text", this.bsRecv, "Address2", true);
                this.rcity.DataBindings.Add("Text", this.bsRecv, "City", true);
                this.rzipcode.DataBindings.Add("Text", this.bsRecv, "ZipCode", true);
                this.rcountry.DataBindings.Add("Text", this.bsRecv, "CountryCode", true);

                sname.DataBindings.Add("Text", this.bsSender, "Title", true);
                this.saddress1.DataBindings.Add("Text", this.bsSender, "Address1", true);
                this.saddress2.DataBindings.Add("Text", this.bsSender, "Address2", true);
                this.scity.DataBindings.Add("Text", this.bsSender, "City", true);
                this.szip.DataBindings.Add("Text", this.bsSender, "ZipCode", true);
                this.scountry.DataBindings.Add("Text", this.bsSender, "CountryCode", true);

                this.tbTel.DataBindings.Add("Text", this.bsRecv, "Phone", true);
                this.tbMob.DataBindings.Add("Text", this.bsRecv, "Mobile", true);
                this.tbEpost.DataBindings.Add("Text", this.bsRecv, "Email", true);

                // The same OrderNo and receiver Concat values go to several labels so they show on
                // more than one panel; each label needs its own Binding because a Binding belongs
                // to one control.
                this.lblOrderNo1.DataBindings.Add("Text", this.shipmentBS, "OrderNo");
                this.lblOrderNo4.DataBindings.Add("Text", this.shipmentBS, "OrderNo");
                this.lblOrderNo5.DataBindings.Add("Text", this.shipmentBS, "OrderNo");
                this.lblOrderNo6.DataBindings.Add("Text", this.shipmentBS, "OrderNo");

                this.lblRcvConcatAddr1.DataBindings.Add("Text", this.bsRecv, "Concat");
                this.lblRcvConcatAddr2.DataBindings.Add("Text", this.bsRecv, "Concat");
                this.lblRcvConcatAddr3.DataBindings.Add("Text", this.bsRecv, "Concat");
                this.lblRcvConcatAddr4.DataBindings.Add("Text", this.bsRecv, "Concat");
                this.lblRcvConcatAddr5.DataBindings.Add("Text", this.bsRecv, "Concat");

                // The combo column stores a package code's Id in the cell and shows its
                // Description; a kolli row whose value matches no Id in this list makes the grid
                // raise its DataError event.
                this.PackageCode.DataSource = KodlistorHelper.Instance.PackageCodes;
                this.PackageCode.ValueMember = "Id";
                this.PackageCode.DisplayMember = "Description";

                // Download progress from the updater is shown in the same status-bar progress bar.
                UpdateController.Instance.OnDownloadProgress += Instance_OnDownloadProgress;

                // Add dispatchers to templates
                var dispatchers = SettingsModel.Instance.DispatcherSettings.Where(q => !string.IsNullOrWhiteSpace(q.Code) && !string.IsNullOrWhiteSpace(q.ServiceCode));
                var ddd = reloadWithTemplateButton.DropDownItems;
                

                // Each dispatcher with both a code and a service code becomes one menu item
                // labelled "code - service name", e.g. code "AB" and service "Express" gives "AB -
                // Express"; the setting itself goes into Tag for ChangeCode_Click, and all items
                // share the same Name.
                var items = dispatchers.Select(q => new ToolStripMenuItem((q.Code ?? string.Empty) + " - " + q.ServiceName, null, ChangeCode_Click)
                {
                    Size = new Size(152, 22),
                    Name = "pelle",
                    Tag = q
                });
                // ToArray runs the lazy Select once, so each menu item is created a single time
                // before being added.
                ddd.AddRange(items.ToArray());

                // Opens on the start ribbon tab regardless of the designer's selection.
                this.ribbonControlAdv1.SelectedTab = ribbonTabStart;

                // Deferring to Shown means command-line arguments are handled only after Load has
                // finished and the form is visible; the array's first element is the program path.
                this.Shown += (s, a) => EnqueueStartCommand(Environment.GetCommandLineArgs());

                // A license failure is caught on its own so it leads to the registration prompt
                // instead of the generic start-up error below; every load step above has already
                // run by then.
                try
                {
                    LicenseController.ValidateOneClickShipLicense();
                }
                catch (Exception ex)
                {
                    var mess = "Det verkar inte finnas någon giltig licens.\r\nProva att registrera produkten igen.\r\nDu hittar det under Hjälp.\r\n\r\nVill du prova att registrera applikationen nu?";

                    LogController.Instance.ItemError(mess, ex);

                    var dresult = MessageBox.Show(mess, "Licens", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (DialogResult.Yes == dresult)
                    {
                        // Calls the registration handler directly, as if its button had been
                        // clicked, with the form as sender.
                        RegisterSoftwareButton_Click(this, EventArgs.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any other load failure shows one message with the exception text; load steps
                // after the failing one are skipped.
                MessageBox.Show("Fel uppstod när fönstret skulle initieras: " + ex.Message);                
            }
            finally
            {
                Application.UseWaitCursor = false;
            }
        }

        private void SetCurrentCompany()
        {
            // The whole lookup runs off the UI thread, and only label updates are marshalled back
            // with Invoke.
            Task.Run(() =>
            {
                string currentCompany = string.Empty;
                string filename = string.Empty;

                try
                {
                    
                    currentCompany = ApplicationController.GetCurrentCompany();
                    // Only the file name of CompanyPath without its extension is shown, e.g. a
                    // path ending in "Firma.dat" shows as "Firma".
                    filename = Path.GetFileNameWithoutExtension(UISettings.Instance.CompanyPath);
                    this.Invoke(new Action(() =>
                    {                        
                        batckStageCompanyLabel.Text = currentCompany;
                        // The status label joins file name and company as "file - company".
                        companyStatulsLAbel.Text = filename + " - " + currentCompany;
                    }));                    
                }
                catch (Exception ex)
                {
                    this.Invoke(new Action(() => 
                    {

                        // Visma Integration fel
                        batckStageCompanyLabel.Text = "Inget företag anslutet";
                        companyStatulsLAbel.Text = "--";

                        // If GetCurrentCompany itself threw, filename is still empty in this
                        // message, because it is assigned only after that call.
                        var errMessage = string.Format("Felkod {0}: {1}\nSökväg \"{2}\". {3}",
                                                        61,
                                                        "Fel uppstod vid anslutning till Visma Integration.",
                                                        filename,
                                                        ex.Message);
                        LogController.Instance.ItemError(errMessage, ex);
                        // Control.Invoke rethrows this on the worker thread, where it ends the
                        // task as faulted; the placeholder labels and the log entry are what
                        // remains visible.
                        throw new Exception(errMessage);
                    }));
                }
            });
        }

        private void Instance_OnDownloadProgress(object sender, DownloadProgressInfoArgs e)
        {
            // The updater can raise progress from any thread, so the bar is updated through
            // Invoke.
            this.Invoke(new Action(() =>
            {
                // Maximum is set before Value because a Value outside Minimum..Maximum throws
                // ArgumentOutOfRangeException; e.g. 500000 of 2000000 bytes fills a quarter of the
                // bar, and Convert.ToInt32 throws OverflowException for counts above int.MaxValue.
                toolStripProgressBar1.Maximum = Convert.ToInt32(e.TotalBytes);
                toolStripProgressBar1.Value = Convert.ToInt32(e.BytesDownloaded);
            }));
        }

        /// <summary>
        /// Returns to the shipment page after a failed action and re-enables whichever
        /// ToolStripItem or Control started it.
        /// </summary>
        private void ResetAfterError(object sender)
        {
            try
            {
                this.Tabs.SelectedIndex = 1;
                this.ribbonTabShipment.Visible = true;
                this.ribbonControlAdv1.SelectedTab = this.ribbonTabShipment;

                if (sender is ToolStripItem)
                    (sender as ToolStripItem).Enabled = true;
                else if (sender is Control)
                    (sender as Control).Enabled = true;
            }
            finally
            {
                // In finally so the wait cursor is cleared even if switching tabs throws.
                Application.UseWaitCursor = false;
            }
        }

        private void MainForm_OnShipment(object sender, ShipmentResponseEventArgs e)
        {
            // Invoke blocks the worker thread until this delegate finishes and carries any
            // exception back to it, which is how failures in SetCurrentShipment reach
            // BeginGetShipment's catch.
            this.Invoke(new Action(() =>
            {
                // Failure path: restore the start ribbon, re-enable the ship button and show the
                // order list page again.
                if (e == null || e.Shipment == null)
                {
                    Application.UseWaitCursor = false;
                    this.ribbonTabStart.Enabled = true;
                    this.shipSelectedToolStripItem.Enabled = true;
                    this.ribbonControlAdv1.SelectedTab = this.ribbonTabStart;
                    this.Tabs.SelectedIndex = 0;
                    return;
                }
                try
                {
                    this.Tabs.SelectedIndex = 1;
                    // The start tab is disabled while a shipment is open so another order cannot
                    // be fetched over it; the failure branch above enables it again.
                    this.ribbonTabStart.Enabled = false;
                    this.ribbonTabShipment.Visible = true;
                    this.ribbonControlAdv1.SelectedTab = this.ribbonTabShipment;

                    SetCurrentShipment(e);

                    // When raised from BeginGetShipment the sender is the form itself, so the
                    // Control branch applies.
                    if (sender is ToolStripItem)
                        (sender as ToolStripItem).Enabled = true;
                    else if (sender is Control)
                        (sender as Control).Enabled = true;
                }
                catch
                {
                    throw;

                }
                finally
                {
                    // Runs on success and on a rethrown failure alike, so the cursor set in
                    // BeginGetShipment is always cleared here.
                    Application.UseWaitCursor = false;
                }

            }));
        }

        #region Frivilliga properties

        /// <summary>
        /// Binds one fetched shipment to every view: it registers the shipment with
        /// ApplicationController, replaces the data sources, sets warnings and resolves the product
        /// name; an exception from the product lookup stops it before the kolli rows are rebound,
        /// leaving the previous rows in place.
        /// </summary>
        private void SetCurrentShipment(ShipmentResponseEventArgs e)
        {
            ApplicationController.SetShipment(e.Shipment);
            this.shipmentBS.DataSource = e.Shipment;
            // The property grid shows the raw shipment object, including fields without their own
            // box.
            this.inspectorGrid.SelectedObject = e.Shipment;

            // Sender and receiver sources point at the nested address objects, so edits in the
            // address boxes write straight into the shipment.
            this.bsSender.DataSource = e.Shipment.Sender;
            this.bsRecv.DataSource = e.Shipment.Recv;
            // Hidden on each load so a warning from the previous order does not carry over.
            this.pictureBox1.Visible = false;

            if (SettingsModel.Instance.OrderWarnIfInvoiced == OrderWarnIfInvoicedModes.Warn)
            {
                // Comparing with true means only a true value warns. Both checks can fire; then
                // both warnings are added, but the tooltip keeps only the later delivered text.
                if (e.Shipment.Invoiced == true)
                {                    
                    pictureBox1.Image = Properties.Resources.warning;
                    pictureBox1.Visible = true;
                    toolTip1.SetToolTip(pictureBox1, "Ordern är fakturerad");
                    ApplicationController.AddWarning("Ordern är fakturerad");                
                }
            }

            if (SettingsModel.Instance.OrderWarnIfIDelivered == OrderWarnIfIDeliveredModes.Warn)
            {
                if (e.Shipment.Delivered == true)
                {
                    pictureBox1.Image = Properties.Resources.warning;
                    pictureBox1.Visible = true;
                    toolTip1.SetToolTip(pictureBox1, "Ordern är levererad");
                    ApplicationController.AddWarning("Ordern är levererad");
                }
            }

            try
            {
                // Takes the first service listed for the shipment's product code.
                var service = KodlistorHelper.Instance.ServiceDict[e.Shipment.ProductCode].First();
                this.currentProductCodeButton.Text = service.ServiceName ?? "";
            }
            catch (Exception ex)
            {
                // Any failure of the lookup or of First is rewrapped with this message and
                // rethrown to the caller.
                throw new Exception("Ingen produktkod har valts", ex);
            }

            // ToList makes the rows once, so KolliItems and the grid's binding list start with the
            // same GuiKolliRow objects.
            var items = e.Shipment.Items.Select(q => new GuiKolliRow(q)).ToList();
            this.KolliItems = items;
            // The position is reset before the new list is assigned.
            this.kolliItemsBS.Position = 0;
            this.kolliItemsBS.DataSource = new SortableBindingList<GuiKolliRow>(items);
        }

        #endregion Frivilliga properties

        #region Controls

        private System.ComponentModel.IContainer components;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripEx1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private Syncfusion.Windows.Forms.Tools.RibbonControlAdv ribbonControlAdv1;
        private Syncfusion.Windows.Forms.Tools.ToolStripTabItem ribbonTabStart;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripEx2;
        private System.Windows.Forms.ToolStripButton refreshDocumentList;
        private Syncfusion.Windows.Forms.Tools.ToolStripTabItem ribbonTabShipment;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripEx4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        /// <summary>
        /// Page index 0 holds the order list and index 1 the shipment view, as selected by the
        /// handlers above.
        /// </summary>
        private OneClickShipSvc.Components.TablessControl Tabs;
        private System.Windows.Forms.TabPage tabMain;
        private System.Windows.Forms.DataGridView dgDocumentView;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabKolli;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox SenderRefTextTb;
        private System.Windows.Forms.TextBox RcvRefTextTB;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripEx6;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripEx3;
        private System.Windows.Forms.ToolStripButton shipSelectedToolStripItem;
        private OneClickShipLib.Components.WatermarkTextbox watermarkTextbox1;
        /// <summary>
        /// Its Current row is the order that SelectOrderButton_Click fetches.
        /// </summary>
        private System.Windows.Forms.BindingSource bsDocuments;
        /// <summary>
        /// Bound to the whole shipment for the order number, ship date and delivery instructions.
        /// </summary>
        private System.Windows.Forms.BindingSource shipmentBS;
        private System.Windows.Forms.BindingSource kolliItemsBS;
        private Syncfusion.Windows.Forms.BackStageView backStageView1;
        private Syncfusion.Windows.Forms.BackStage backStage1;
        private Syncfusion.Windows.Forms.BackStageTab unifaunTab;
        private System.Windows.Forms.Button button1;
        private Syncfusion.Windows.Forms.BackStageTab vismaTab;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox CommonFilesTB;
        private System.Windows.Forms.TextBox CompanyPathTB;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Syncfusion.Windows.Forms.BackStageSeparator backStageSeparator1;
        private Syncfusion.Windows.Forms.BackStageTab transportersTab;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private Syncfusion.Windows.Forms.BackStageTab settingsTab;
        private Syncfusion.Windows.Forms.BackStageSeparator backStageSeparator2;
        private Syncfusion.Windows.Forms.BackStageButton backstageFinishButton;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Shows the connected company name, or the placeholder text when the lookup fails.
        /// </summary>
        private System.Windows.Forms.TextBox batckStageCompanyLabel;
        private System.Windows.Forms.TabPage tabInspect;
        private System.Windows.Forms.PropertyGrid inspectorGrid;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripEx5;
        private System.Windows.Forms.ToolStripButton currentProductCodeButton;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.TabPage tabRec;
        private System.Windows.Forms.TabPage tabServices;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox rcountry;
        private System.Windows.Forms.TextBox rcountryplain;
        private System.Windows.Forms.TextBox rcity;
        private System.Windows.Forms.TextBox rzipcode;
        private System.Windows.Forms.TextBox raddress2;
        private System.Windows.Forms.TextBox raddress1;
        private System.Windows.Forms.TextBox rname;
        private Syncfusion.Windows.Forms.Tools.ToolStripTabItem ribbonTabHelp;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripHelp;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton checkForUpdates;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private Syncfusion.Windows.Forms.Tools.ToolStripPanelItem toolStripPanelItem2;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.ToolStripButton toolStripButton16;
        private System.Windows.Forms.NotifyIcon TrayIcon;
        private System.Windows.Forms.ContextMenuStrip TrayIconMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem TrayMenuCheckForUpdateItem;
        private System.Windows.Forms.ToolStripMenuItem TrayMenuDownloadItem;
        private System.Windows.Forms.ToolStripMenuItem TrayMenuInstallUpdateItem;
        private System.Windows.Forms.ToolStripSeparator TrayMenuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem TrayMenuCloseAppItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// Shared by the shipment fetch, which resets it, and the update download, which fills it.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// DataSource becomes the shipment's receiver, and bsSender below its sender, in
        /// SetCurrentShipment.
        /// </summary>
        private System.Windows.Forms.BindingSource bsRecv;
        private System.Windows.Forms.BindingSource bsSender;
        private Syncfusion.Windows.Forms.Tools.ToolStripTabItem ribbonTabResult;
        private System.Windows.Forms.TabPage tabResult;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbShipmentID;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripEx7;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblOrderNo1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblOrderNo5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblOrderNo6;
        private System.Windows.Forms.Label lblRcvConcatAddr5;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblRcvConcatAddr4;
        private System.Windows.Forms.Label lblOrderNo4;
        private System.Windows.Forms.Label lblRcvConcatAddr3;
        private System.Windows.Forms.Label lblRcvConcatAddr1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox scountry;
        private System.Windows.Forms.TextBox scountryplain;
        private System.Windows.Forms.TextBox scity;
        private System.Windows.Forms.TextBox szip;
        private System.Windows.Forms.TextBox saddress2;
        private System.Windows.Forms.TextBox saddress1;
        private System.Windows.Forms.TextBox sname;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem mottagareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem avsändareToolStripMenuItem;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lblRcvConcatAddr2;
        private System.Windows.Forms.Label label21;
        /// <summary>
        /// Its drop-down receives one item per configured dispatcher during Load.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton reloadWithTemplateButton;
        private System.Windows.Forms.DataGridView KolliDGV;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbEpost;
        private System.Windows.Forms.TextBox tbMob;
        private System.Windows.Forms.TextBox tbTel;
        /// <summary>
        /// Warning icon for invoiced or delivered orders, hidden by default on each shipment load.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.PictureBox largeResultImage;
        private System.Windows.Forms.Label largeResultText;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.ToolStripStatusLabel companyStatulsLAbel;
        private System.Windows.Forms.TextBox ShipmentShipDateTB;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnImportDispatcherSettings;
        private System.Windows.Forms.Button btnExportDispatcherSettings;
        private System.Windows.Forms.ToolStripButton ShipPrintToolStripItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripButton shipSendToolStripItem;
        private System.Windows.Forms.TextBox DeliveryInstructions1TB;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox DeliveryInstructions2TB;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.BindingSource bsPackageCodes;
        private System.Windows.Forms.DataGridViewTextBoxColumn documentNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn zipCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dispatcherDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn termsOfDeliveryDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipmentId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantityDataGridViewTextBoxColumn;
        /// <summary>
        /// Its DataSource, ValueMember and DisplayMember are assigned in MainForm_Load, not in the
        /// designer.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn PackageCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn weightDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn volumeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sQMDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lengthDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn widthDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn heightDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contentTextDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn textDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label label15;

        #endregion Controls
    }
}
