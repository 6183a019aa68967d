/*
 * Builds a shipment from an order, sends a finished shipment through the Unifaun controllers,
 * prints its PDF files and writes status back to the order. GetOrder reads order and company data,
 * picks a template and fills an InternalShipment for the user form. ShipOrder validates that
 * shipment and picks one of four request models from the UsePreparedShipment and ShipmentType
 * settings. It sends the model, then prints and updates the order through SetVismaOrderData.
 * Settings are read from SettingsModel.Instance and PrinterSettingsModel.Instance at call time,
 * and most failures become ErrorItem entries on the result instead of exceptions.
 */
using BELNOLIO.Adk;
using log4net;
using Newtonsoft.Json;
using OneClickShipLib.Controllers;
using OneClickShipLib.Models;
using OneClickShipLib.Settings;
using OneClickShipLib.Unifaun;
using OneClickShipLib.Validator;
using OneClickShipSvc;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Order = BELNOLIO.Adk.Models.Order;

namespace OneClickShipLib
{
    /// <summary>
    /// Holds no instance state, so one instance can serve several calls; everything it varies on
    /// comes from the settings singletons and the arguments.
    /// </summary>
    public class ServiceController
    {
        /// <summary>
        /// One log4net logger shared by all instances, named after the declaring type found by
        /// reflection at type initialisation.
        /// </summary>
        public static readonly ILog logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Fills an InternalShipment in a fixed order: template, selected service, order data,
        /// company data, then LineUp, ApplyMaps and SetAddons, the country default and finally the
        /// rows. A blank templatename makes the template follow the order head field chosen in
        /// settings. The shipment is returned from inside the using block, so con is disposed once
        /// the method exits.
        /// </summary>
        public OCSShipment GetOrder(long orderno, string templatename)
        {
            var shipment = new InternalShipment();
            // Order data, company data and the dispatcher lookup are all read while this
            // controller is alive; any exception from them leaves the method after con is
            // disposed.
            using (var con = new VismaController(true))
            {
                var orderdata = GetOrderData(orderno);
                var companydata = GetCompanyData();

                // The template code comes from templatename when one is given, otherwise from the
                // order; the dispatcher info is then aligned with that template before the
                // shipment sees the order data.
                var template = Template.GetTemplate(GetTemplateCode(templatename, orderdata));
                SetDispatcherCustomerInfoOnChangedDispatcher(orderdata, template);

                shipment.SetTemplate(template);

                shipment.SetSelectedService();

                shipment.SetOrderdata(orderdata);
                shipment.SetCompanyData(companydata);
                shipment.LineUp();
                shipment.ApplyMaps();
                shipment.SetAddons();

                //Override the country code only if none set - matching on name is done in SetRecv()
                if (
                    string.IsNullOrWhiteSpace(shipment.Recv.CountryCode)
                    && !string.IsNullOrWhiteSpace(SettingsModel.Instance.DefaultCountryCode))
                {
                    // Applied after SetOrderdata, ApplyMaps and SetAddons, so any country code
                    // they produced is kept and the setting only fills a blank value.
                    shipment.Recv.CountryCode = SettingsModel.Instance.DefaultCountryCode;
                }

                // Rows are built last, keyed on orderno rather than on the order data already set.
                shipment.CreateRows(orderno);

                return shipment;
            }
        }

        /// <summary>
        /// Makes the order's dispatcher match the chosen template. With equal codes nothing
        /// changes. Otherwise the code is replaced by the template code and, if the dispatcher
        /// register finds that code, CustomerNo and Text are copied from it. For example an order
        /// with code POST and a template with code EXPR ends with code EXPR and, when EXPR is
        /// found, EXPR's customer number and text. When the lookup finds nothing, the code is still
        /// changed while CustomerNo and Text keep their previous values.
        /// </summary>
        private static void SetDispatcherCustomerInfoOnChangedDispatcher(OrderData orderdata, OneClickShipLib.Settings.Dispatcher template)
        {

            // The comparison is exact and case-sensitive, so codes that differ only in case count
            // as a change and trigger a lookup.
            if (orderdata.Dispatcher.DispatcherCode == template.Code)
            {
                #region No dispatcher change
                //No dispatcher change, don't need to re-get info
                return;
                #endregion
            }

            //If a proper order exists - dispatcher customer no and so on are already set, and should not be overriden
            //If an order doesn't exist, these attributes are empty. Set the dispatcher-specific ones based on the template to support getting template defaults within the user form.
            orderdata.Dispatcher.DispatcherCode = template.Code;

            // A failing lookup is logged and not rethrown, so GetOrder goes on with whatever
            // CustomerNo and Text the order already had.
            try
            {
                // The dispatcher model is disposable and is released once the lookup is done.
                using (var disp = new BELNOLIO.Adk.Models.Dispatcher())
                {
                    if (disp.AdkNavFind(template.Code, true, true))
                    {
                        orderdata.Dispatcher.CustomerNo = disp.Our_customer_number;
                        orderdata.Dispatcher.Text = disp.Text;
                    }
                }
            }
            catch (Exception ex)
            {
                //Catch in case the setting fails - use default from order (if no order exists, use blank)
                logger.Error("Failed to set dispatcher customer no for dispatcher " + template.Code, ex);
            }
        }

        /// <summary>
        /// Chooses the code handed to Template.GetTemplate. A non-blank templatename wins
        /// unchanged, without upper-casing. Otherwise the AdminTransporterIdentifier setting picks
        /// a head field, which is upper-cased and turned into an empty string when null. For
        /// example, with WayOfDeliveryCode selected and a head value of exp, the result is EXP.
        /// </summary>
        private static string GetTemplateCode(string templatename, OrderData orderdata)
        {
            string templatecode = templatename;
            if (!string.IsNullOrWhiteSpace(templatename))
            {
                #region Template name exists (and no order no to base the code on)
                // Returned as given, so its case is whatever the caller passed in.
                return templatecode;
                #endregion
            }

            //ident = "dispatcher", "wofdelivery" or "tofdelivery"
            switch (SettingsModel.Instance.AdminTransporterIdentifier)
            {
                case DispatcherFields.Dispatcher:
                    templatecode = (orderdata.Head.DispatcherCode ?? string.Empty).ToUpper();
                    break;
                case DispatcherFields.WayOfDelivery:
                    templatecode = (orderdata.Head.WayOfDeliveryCode ?? string.Empty).ToUpper();
                    break;
                case DispatcherFields.TermsOfDelivery:
                    templatecode = (orderdata.Head.TermsOfDeliveryCode ?? string.Empty).ToUpper();
                    break;
                // Any other identifier value falls back to the dispatcher code, the same as the
                // Dispatcher case.
                default:
                    templatecode = (orderdata.Head.DispatcherCode ?? string.Empty).ToUpper();
                    break;
            }

            return templatecode;
        }

        private CompanyData GetCompanyData()
        {
            return CompanyData.Create();
        }

        /// <summary>
        /// Returns the package list for the order as built by KolliData.Create.
        /// </summary>
        public List<KolliData> GetKolli(long orderno)
        {
            return KolliData.Create(orderno);
        }

        /// <summary>
        /// Maps the ShipmentType setting to the matching Unifaun endpoint and deletes the shipment
        /// there. The returned string is whatever UnifaunController.DeleteShipment gives back.
        /// </summary>
        internal async Task<string> DeleteShipment(string shipmentId, string shipmentNo, long orderNo)
        {
            UnifaunMethods shipmentType;
            if (SettingsModel.Instance.ShipmentType == ShipmentTypes.StoredShipment)
            {
                shipmentType = UnifaunMethods.StoredShipments;
            }
            else if (SettingsModel.Instance.ShipmentType == ShipmentTypes.Shipment)
            {
                shipmentType = UnifaunMethods.Shipments;
            }
            else
            {
                // Any other type throws before a request is made.
                throw new NotImplementedException($"ShipmentType {SettingsModel.Instance.ShipmentType} not implemented in DeleteShipment()");
            }
            var result = await UnifaunController.DeleteShipment(shipmentType, shipmentId, shipmentNo, orderNo);
            return result;
        }

        private OrderData GetOrderData(long orderno)
        {
            return OrderData.CreateModel(orderno);
        }

        /// <summary>
        /// Validates, builds and sends the shipment, then prints it and updates the order. The
        /// controller returned by the send step replaces r, so later messages are added to that new
        /// result. A model that fails to build returns early with a serialization error and nothing
        /// is sent. When ShipmentType is Shipment, any error or warning from the send step returns
        /// the result before printing and before the order is touched. Stored shipments never print
        /// here and go straight on to the order update.
        /// </summary>
        public async Task<OCSShipOrderResult> ShipOrder(OCSShipment s)
        {
            OCSShipOrderResult r = new OCSShipOrderResult();
            // IsValid adds at most one error to r; on failure nothing is built or sent.
            if (!IsValid(s, r))
            {
                return r;
            }
            // UsePreparedShipment selects the prepared models and controllers; the non-prepared
            // branch below mirrors it with the plain ones.
            if (SettingsModel.Instance.UsePreparedShipment)
            {
                if (SettingsModel.Instance.ShipmentType == ShipmentTypes.StoredShipment)
                {
                    UnifaunPreparedStoredShipmentModel unifaunshipment;
                    try
                    {
                        unifaunshipment = new UnifaunPreparedShipmentController().CreateUnifaunPreparedStoredShipment(s);
                    }
                    catch (Exception ex)
                    {
                        logger.Error("Misslyckades att skapa sändning. (serialisering)", ex);
                        r.AddError(new ErrorItem { Severity = "error", Source = "OCS", Code = (int)UnifaunController.ErrorCodes.Shipment_SerializationFailed, Message = "Misslyckades att sammanställa sändningsinformation. \r\n " + ex.Message });
                        return r;
                    }
                    // The send returns a new result object, so r no longer refers to the one
                    // validated above.
                    r = await UnifaunPreparedShipmentController.SendUnifaunPreparedStoredShipment(unifaunshipment, s);
                }
                else if (SettingsModel.Instance.ShipmentType == ShipmentTypes.Shipment)
                {
                    UnifaunPreparedShipmentModel unifaunshipment;
                    try
                    {
                        unifaunshipment = new UnifaunPreparedShipmentController().CreateUnifaunPreparedShipment(s);
                    }
                    catch (Exception ex)
                    {
                        logger.Error("Misslyckades att skapa sändning. (serialisering)", ex);
                        r.AddError(new ErrorItem { Severity = "error", Source = "OCS", Code = (int)UnifaunController.ErrorCodes.Shipment_SerializationFailed, Message = "Misslyckades att sammanställa sändningsinformation. \r\n " + ex.Message });
                        return r;
                    }
                    // The same DirectPrintFolder that PrintShipment later searches for ShipmentNo_
                    // PDF files.
                    string basedir = SettingsModel.Instance.DirectPrintFolder;

                    r = await UnifaunPreparedShipmentController.SendUnifaunPreparedShipment(unifaunshipment, s, basedir);
                }
                else
                {
                    // Reached when ShipmentType is neither StoredShipment nor Shipment; the
                    // exception leaves ShipOrder with no result.
                    throw new NotImplementedException($"ShipmentType {SettingsModel.Instance.ShipmentType} not implemented for Fraktcheckout in ShipOrder()");
                }
            }
            else
            {
                if (SettingsModel.Instance.ShipmentType == ShipmentTypes.StoredShipment)
                {
                    UnifaunStoredShipmentModel unifaunshipment;
                    try
                    {
                        unifaunshipment = new UnifaunStoredShipmentController().CreateUnifaunStoredShipment(s);
                    }
                    catch (Exception ex)
                    {
                        logger.Error("Misslyckades att skapa sändning. (serialisering)", ex);
                        r.AddError(new ErrorItem { Severity = "error", Source = "OCS", Code = (int)UnifaunController.ErrorCodes.Shipment_SerializationFailed, Message = "Misslyckades att sammanställa sändningsinformation. \r\n " + ex.Message });
                        return r;
                    }
                    r = await UnifaunStoredShipmentController.SendUnifaunStoredShipment(unifaunshipment, s);
                }
                else if (SettingsModel.Instance.ShipmentType == ShipmentTypes.Shipment)
                {
                    UnifaunShipmentModel unifaunshipment;
                    try
                    {
                        unifaunshipment = new UnifaunShipmentController().CreateUnifaunShipment(s);
                    }
                    catch (Exception ex)
                    {
                        logger.Error("Misslyckades att skapa sändning. (serialisering)", ex);
                        r.AddError(new ErrorItem { Severity = "error", Source = "OCS", Code = (int)UnifaunController.ErrorCodes.Shipment_SerializationFailed, Message = "Misslyckades att sammanställa sändningsinformation. \r\n " + ex.Message });
                        return r;
                    }
                    string basedir = SettingsModel.Instance.DirectPrintFolder;

                    r = await UnifaunShipmentController.SendUnifaunShipment(unifaunshipment, s, basedir);

                }
                else
                {
                    throw new NotImplementedException($"ShipmentType {SettingsModel.Instance.ShipmentType} not implemented in ShipOrder()");
                }
            }

            // A warning also stops the flow for this type, so the order is neither printed nor
            // updated unless the send step was fully clean.
            if (SettingsModel.Instance.ShipmentType == ShipmentTypes.Shipment)
            {
                // Print only if we have some kind of document to print
                if (r.HasErrors()) return r;
                if (r.HasWarnings()) return r;
            }

            // Printing problems are added to r as warnings and do not stop the order update below.
            if (SettingsModel.Instance.ShipmentType == ShipmentTypes.Shipment)
                PrintShipment(r);


            // Any exception from the order update or the message mapping is logged and added as
            // error code -300, keeping everything already in r.
            try
            {
                using (var con = new VismaController(true))
                {
                    // Each step runs under its own try, so a failure in one does not stop the
                    // rest. Each result flag is null when its setting is off, true on success and
                    // false with a matching error text on failure.
                    VismaOrderDataResult vismaResult = await SetVismaOrderData(s.OrderNo);
                    await ReportToDatabase();

                    //Report back
                    if (vismaResult.ExtraDoc != null && vismaResult.ExtraDoc == false)
                    {
                        r.VismaData.Messages.Add(new VismaMessage
                        {
                            Code = -500,
                            Location = "Visma, order",
                            Field = "Extra dokument",
                            Message = vismaResult.ExtraDocError,
                            Severity = "warning",
                        });
                    }
                    if (vismaResult.StockDate != null && vismaResult.StockDate == false)
                    {
                        r.VismaData.Messages.Add(new VismaMessage
                        {
                            Code = -501,
                            Location = "Visma, order",
                            Field = "Lagerbokföringsdatum",
                            Message = vismaResult.StockDateError,
                            Severity = "warning",
                        });
                    }
                    if (vismaResult.Delivered != null && vismaResult.Delivered == false)
                    {
                        r.VismaData.Messages.Add(new VismaMessage
                        {
                            Code = -502,
                            Location = "Visma, order",
                            Field = "Levererad",
                            Message = vismaResult.DeliveredError,
                            Severity = "warning",
                        });
                    }
                    if (vismaResult.CreateInvoice != null && vismaResult.CreateInvoice == false)
                    {
                        r.VismaData.Messages.Add(new VismaMessage
                        {
                            Code = -503,
                            Location = "Visma, order/faktura",
                            Field = "Skapa ny faktura",
                            Message = vismaResult.InvoiceError,
                            Severity = "warning",
                        });
                    }
                    else if (vismaResult.CreateInvoice != null)
                    {
                        r.VismaData.Messages.Add(new VismaMessage
                        {
                            Code = -503,
                            Location = "Visma, order/faktura",
                            Field = "Faktura skapad",
                            Message = vismaResult.InvoiceNo.ToString(),
                            Severity = "success",
                        });
                    }
                    //Copy to error messages too
                    r.ErrorList.AddRange(r.VismaData.Messages.Where(q => q.Severity == "error" || q.Severity == "warning").Select(ss => new ErrorItem
                    {
                        Code = ss.Code,
                        Message = ss.Message,
                        Severity = ss.Severity,
                        Source = "Visma",
                    }));
                }
            }
            catch (Exception ex)
            {
                logger.Error("Kommunikation med Administration misslyckades", ex);
                r.AddError(new ErrorItem { Severity = "error", Source = "OCS", Code = -300, Message = "Misslyckades att återrapportera till Administration. \r\n " + ex.Message });
            }

            return r;
        }

        /// <summary>
        /// Reprints an existing shipment by its number. It builds a result holding only that
        /// number. A blank number skips printing and returns the bare result, so the Pdfs fallback
        /// in the private overload is never reached from here.
        /// </summary>
        public OCSShipOrderResult PrintShipment(string shipmentNo)
        {
            OCSShipOrderResult r = new OCSShipOrderResult();
            r.TAData = new ShipmentData();
            r.TAData.ShipmentNo = shipmentNo;
            if (!string.IsNullOrWhiteSpace(shipmentNo))
            {
                PrintShipment(r);
            }

            return r;
        }

        /// <summary>
        /// Finds the shipment's PDF files in DirectPrintFolder and sends each to a printer picked
        /// from its file name. With a shipment number it matches ShipmentNo_{no}*.pdf. For shipment
        /// number 123 that is ShipmentNo_123_label.pdf or ShipmentNo_123_doc.pdf. Without a number
        /// it looks for label files named after the Id of each Pdfs entry described as LABEL. Print
        /// failures for a single file become warnings with code -300 and the loop moves on. Any
        /// other exception, for example from Directory.GetFiles, ends printing without adding
        /// anything to the result.
        /// </summary>
        private void PrintShipment(OCSShipOrderResult result)
        {
            try
            {
                string shippmentno = result.TAData.ShipmentNo;
                if (!String.IsNullOrEmpty(shippmentno))
                {
                    //Find temporary pdf file to print
                    string pdffilter = $"ShipmentNo_{shippmentno}*.pdf";
                    string basedir = SettingsModel.Instance.DirectPrintFolder;
                    var files = Directory.GetFiles(basedir, pdffilter);
                    foreach (string pdffile in files)
                    {
                        string printername = null;
                        // Label files need a command-line printer or a label printer; when both
                        // exist the command-line setting is used.
                        if (pdffile.ToLower().EndsWith("_label.pdf") && (PrinterValidator.HasALabelPrinter() || PrinterValidator.HasACommandLinePrinter()))
                        {
                            printername = (PrinterValidator.HasACommandLinePrinter()) ? PrinterSettingsModel.Instance.CommandLinePrinterSetting : PrinterSettingsModel.Instance.PrinterLabel;
                        }
                        else if (pdffile.ToLower().EndsWith("_doc.pdf") && !string.IsNullOrWhiteSpace(PrinterSettingsModel.Instance.PrinterDoc))
                        {
                            printername = PrinterSettingsModel.Instance.PrinterDoc;
                        }
                        else
                        {
                            logger.Warn($"Unknown pdf file {pdffile} for shipmentNo {shippmentno}");
                            continue;
                        }

                        try
                        {
                            // Each file is printed separately, so one failure does not stop the
                            // files after it.
                            CalraNor.Helpers.PrinterHelper.PrintPdfFile(pdffile, printername, PrinterSettingsModel.Instance.ReversePageOrientation);
                            logger.Info($"Printed pdf file {pdffile} to printer {printername}");
                        }
                        catch (Exception ex)
                        {
                            result.AddError(new ErrorItem { Severity = "warning", Source = "OCS", Code = -300, Message = "Misslyckades att skriva ut pdf fil " + pdffile + " till skrivare " + printername + ". \r\n " + ex.Message });
                            logger.Error($"Could not print file {pdffile} to printer {printername}", ex);
                        }
                    }
                }
                else
                {
                    //Check if we have shipment no + pdfdata
                    if (result.TAData.Pdfs.Any())
                    {
                        // The Description comparison is case-insensitive because of the ToUpper
                        // call; entries with other descriptions are not printed.
                        var labelPdfs = result.TAData.Pdfs.Where(x => x.Description.ToUpper() == "LABEL").ToList();
                        foreach (var pdf in labelPdfs)
                        {
                            // For a Pdfs entry with Id 7 this matches files such as X_7_Label.pdf,
                            // which then pass the same label check as above.
                            string pdffilter = $"*_{pdf.Id}_Label*.pdf";
                            string basedir = SettingsModel.Instance.DirectPrintFolder;
                            var files = Directory.GetFiles(basedir, pdffilter);
                            foreach (string pdffile in files)
                            {
                                string printername = null;
                                if (pdffile.ToLower().EndsWith("_label.pdf") && (PrinterValidator.HasALabelPrinter() || PrinterValidator.HasACommandLinePrinter()))
                                {
                                    printername = (PrinterValidator.HasACommandLinePrinter()) ? PrinterSettingsModel.Instance.CommandLinePrinterSetting : PrinterSettingsModel.Instance.PrinterLabel;
                                }
                                else if (pdffile.ToLower().EndsWith("_doc.pdf") && !string.IsNullOrWhiteSpace(PrinterSettingsModel.Instance.PrinterDoc))
                                {
                                    printername = PrinterSettingsModel.Instance.PrinterDoc;
                                }
                                else
                                {
                                    logger.Warn($"Unknown pdf file {pdffile} for shipmentNo {shippmentno}");
                                    continue;
                                }

                                try
                                {
                                    CalraNor.Helpers.PrinterHelper.PrintPdfFile(pdffile, printername,
                                        PrinterSettingsModel.Instance.ReversePageOrientation);
                                    logger.Info($"Printed pdf file {pdffile} to printer {printername}");
                                }
                                catch (Exception ex)
                                {
                                    result.AddError(new ErrorItem
                                    {
                                        Severity = "warning",
                                        Source = "OCS",
                                        Code = -300,
                                        Message = "Misslyckades att skriva ut pdf fil " + pdffile + " till skrivare " +
                                            printername + ". \r\n " + ex.Message
                                    });
                                    logger.Error($"Could not print file {pdffile} to printer {printername}", ex);
                                }

                            }
                        }
                    }
                    else
                    {
                        logger.Warn("Shippmentnr är tomt för ordernr:" + result.TAData.OrderNo + " och ingen pdf fil kopplat till den.");
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Passes the shipment id to UnifaunShipmentController.GetUnifaunShipment and returns its
        /// result unchanged.
        /// </summary>
        internal async Task<OCSShipmentData> GetShipment(string shipmentId)
        {
            var r = await UnifaunShipmentController.GetUnifaunShipment(shipmentId);
            return r;
        }

        /// <summary>
        /// Checks the receiver country code, then the product code, and stops at the first one
        /// missing. For example, when both are blank, only the country error is added. It returns
        /// false as soon as an error is added and true when both are present.
        /// </summary>
        private static bool IsValid(OCSShipment s, OCSShipOrderResult res)
        {
            bool ok = true;

            if (string.IsNullOrWhiteSpace(s.Recv.CountryCode))
            {
                res.AddError(new ErrorItem { Source = "FE", Severity = "error", Code = (int)UnifaunController.ErrorCodes.Shipment_Missing_Recv_CountryCode, Message = Translations.ERR_MISSING_COUNTRY });
                return false;
            }
            if (string.IsNullOrWhiteSpace(s.ProductCode))
            {
                res.AddError(new ErrorItem { Source = "OCS", Severity = "error", Code = (int)UnifaunController.ErrorCodes.Shipment_Missing_ProductCode, Message = Translations.ERR_MISSING_PRODUCT_CODE });
                return false;
            }

            return ok;
        }

        private async Task<object> CreateKolli(OCSShipOrderResult data)
        {
            logger.Warn($"CreateKolli is not implemented");
            return await Task.FromResult<object>(null);
        }

        /// <summary>
        /// Writes shipping status back to the order through Order, step by step according to
        /// settings, and records each outcome in the returned result. All work is synchronous; the
        /// Task only wraps the finished result.
        /// </summary>
        private async Task<VismaOrderDataResult> SetVismaOrderData(long orderno)
        {
            VismaOrderDataResult res = new VismaOrderDataResult();

            // Runs only when OrderSetExtraDoc is on; otherwise ExtraDoc stays null and ShipOrder
            // reports nothing for it.
            if (SettingsModel.Instance.OrderSetExtraDoc)
            {
                //Special case, sets bool flag instead of string
                try
                {
                    Order.SetExtraDocument(orderno, true);
                    res.ExtraDoc = true;
                }
                catch (Exception ex)
                {
                    res.ExtraDoc = false;
                    res.ExtraDocError = ex.Message;
                    logger.Error("Failed to set extra doc", ex);
                }
            }
            // Creating an invoice also marks the order delivered first, even when
            // OrderSetDelivered is off.
            if (SettingsModel.Instance.OrderSetDelivered || SettingsModel.Instance.OrderCreateInvoice)
            {
                try
                {
                    Order.SetDelivered(orderno, true);
                    res.Delivered = true;
                }
                catch (Exception ex)
                {
                    res.Delivered = false;
                    res.DeliveredError = ex.Message;
                    logger.Error("Failed to set order delivered", ex);
                }
            }

            // Only the Today mode sets a stock date; it uses the local date with its time part at
            // midnight.
            if (SettingsModel.Instance.AdminStockReservationDateMode == AdminStockReservationDateModes.Today)
            {
                try
                {
                    Order.SetShipVerDate(orderno, DateTime.Now.Date);
                    res.StockDate = true;
                }
                catch (Exception ex)
                {
                    logger.Error("Failed to set shipverdate", ex);
                    res.StockDateError = ex.Message;
                    res.StockDate = false;
                }
            }

            // Invoice and cash note are exclusive; when both settings are on, only the invoice is
            // created.
            if (SettingsModel.Instance.OrderCreateInvoice)
            {
                try
                {
                    var invoiceno = Order.CreateInvoice(orderno);
                    res.CreateInvoice = true;
                    res.InvoiceNo = invoiceno;
                    logger.Info($"Skapade faktura {invoiceno}");
                }
                catch (Exception ex)
                {
                    res.CreateInvoice = false;
                    res.InvoiceError = ex.Message;
                    logger.Error("Failed to create invoice", ex);
                }
            }
            else if (SettingsModel.Instance.OrderCreateCashNote)
            {
                try
                {
                    // The cash note number and error reuse InvoiceNo and InvoiceError;
                    // CreateCashNote is the flag that tells them apart.
                    var cashnoteno = Order.CreateCashNote(orderno, SettingsModel.Instance.SetCahsNotePrinted);
                    res.CreateCashNote = true;
                    res.InvoiceNo = cashnoteno;
                    logger.Info($"Skapade kontantnota: {cashnoteno}");
                }
                catch (Exception ex)
                {
                    res.CreateCashNote = false;
                    res.InvoiceError = ex.Message;
                    logger.Error("Failed to create cashnote", ex);
                }

            }
            return await Task.FromResult(res);

        }

        private async Task<object> ReportToDatabase()
        {
            logger.Warn($"ReportToDatabase is not implemented");
            return await Task.FromResult<object>(null);
        }

        /// <summary>
        /// Outcome of each SetVismaOrderData step. Each nullable flag is null when the step was not
        /// attempted, true on success and false on failure. On failure the paired Error string
        /// holds the exception message.
        /// </summary>
        internal class VismaOrderDataResult
        {
            public bool HasErrors
            {
                get
                {
                    return new[] { ExtraDoc, Delivered, StockDate, CreateInvoice, SaveShipmentId }.Any(q => q == true);
                }
            }
            internal bool? ExtraDoc { get; set; }
            internal string ExtraDocError { get; set; }
            internal bool? Delivered { get; set; }
            internal string DeliveredError { get; set; }
            internal bool? StockDate { get; set; }
            internal string StockDateError { get; set; }
            internal bool? CreateInvoice { get; set; }
            internal bool? CreateCashNote { get; set; }
            internal long? InvoiceNo { get; set; }
            internal string InvoiceError { get; set; }
            internal bool? SaveShipmentId { get; set; }
            internal string SaveShipmentIdError { get; set; }
        }
    }
}
