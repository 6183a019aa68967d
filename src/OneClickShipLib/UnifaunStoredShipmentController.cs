/*
 * Turns an OCSShipment into a stored-shipment request, posts it as JSON to the remote shipment
 * service and folds the reply into an OCSShipOrderResult. CreateUnifaunStoredShipment comes first:
 * it replaces the instance Model and runs the Set steps in a fixed order, each writing part of
 * that shared Model. The static SendUnifaunStoredShipment then serializes that model and picks a
 * branch by HTTP status. For status 201 it hands the body to ParseSuccessfullResponse, which fills
 * TAData with error and warning messages. Sending reports failures as ErrorItem entries on the
 * result instead of throwing, while errors raised while building the model propagate to the
 * caller.
 */
using log4net;
using UnifaunService.StoredShipmentRequest;
using OneClickShipLib.Helpers;
using OneClickShipLib.Settings;
using OneClickShipLib.Unifaun;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Serialization;
using OneClickShipLib.Properties;
using OneClickShipSvc;

namespace OneClickShipLib
{
    public class UnifaunStoredShipmentController : UnifaunController
    {
        /// <summary>
        /// Request under construction. Each CreateUnifaunStoredShipment call replaces it, and every
        /// private Set method writes into it, so those methods only work after that call has
        /// assigned it.
        /// </summary>
        public UnifaunStoredShipmentModel Model { get; private set; }

        /// <summary>
        /// Posts the model and maps the outcome onto a new result; the shipment parameter is not
        /// read here. Any exception, including network failures and the rethrown serialization
        /// failure, is caught at the end and recorded as an OCS error with ErrorCodes.Unknown.
        /// Callers must therefore inspect the result's errors rather than expect an exception.
        /// </summary>
        public static async Task<OCSShipOrderResult> SendUnifaunStoredShipment(UnifaunStoredShipmentModel unifaunShipment, OCSShipment shipment)
        {
            OCSShipOrderResult result = new OCSShipOrderResult();
            try
            {
                string json = String.Empty;
                try
                {
                    json = unifaunShipment.ToJson();
                }
                catch (Exception e)
                {
                    // The failure is logged, then rethrown wrapped; the outer catch below turns it
                    // into an Unknown error entry, so nothing is posted.
                    UnifaunController.Logger.Error("Failed to serialize", e);
                    throw new Exception("Failed to create JSON from source data. That should not happen. ", e);
                }

                // With the SerializeJSON setting on, the outgoing body is passed to
                // SerializeHelper.Serialize with an empty second argument, the same way each
                // response body is handled below.
                if (OneClickShipLib.Properties.Settings.Default.SerializeJSON)
                {
                    SerializeHelper.Serialize(json, "");
                }

                // The endpoint comes from the helper for the stored-shipments method; the client
                // from GetDefaultClient is disposed when the using block ends, after the response
                // has been read.
                Uri uri = UnifaunHelper.GetMethodUri(
                    Unifaun.UnifaunMethods.StoredShipments);

                HttpContent postddata = new StringContent(json, Encoding.UTF8, "application/json");

                using (HttpClient cli = UnifaunHelper.GetDefaultClient())
                {
                    HttpResponseMessage response = await cli.PostAsync(uri, postddata);

                    // The status is compared as an int, so 201, 400, 500 and 204 each get their
                    // own branch; any other code, for example 200 or 404, falls to default and
                    // becomes an unhandled-response error.
                    switch ((int)response.StatusCode)
                    {
                        case 201:
                            {
                                var jsonResponse = await response.Content.ReadAsStringAsync();

                                if (OneClickShipLib.Properties.Settings.Default.SerializeJSON)
                                {
                                    SerializeHelper.Serialize(jsonResponse, "");
                                }

                                // ParseSuccessfullResponse passes the body to SerializeHelper once
                                // more when SerializeJSON is on. If parsing fails it records a
                                // PostAnalysis error on the result instead of throwing.
                                ParseSuccessfullResponse(result, jsonResponse);
                                // Any message of severity error adds one summary entry, however
                                // many such messages there are. When ErrorsAreFailure equals 1 the
                                // method returns at once and the warning check is skipped; any
                                // other value continues to the warning check.
                                if (result.TAData.Messages.Any(q => q.Severity == "error"))
                                {
                                    result.AddError(new ErrorItem()
                                    {
                                        Source = "TA",
                                        Severity = "error",
                                        Code = (int)ErrorCodes.ShipmentError_InvalidData,
                                        Message = Translations.ERR_SHIPMENT_SENT_WITH_ERRORS
                                    });

                                    if (OneClickShipLib.Properties.Settings.Default.ErrorsAreFailure == 1)
                                        return result;
                                }

                                // This test looks at Severity, like the error test above.
                                if (result.TAData.Messages.Any(q => q.Severity == "warning"))
                                {
                                    // Warnings use the literal code 5000 rather than an ErrorCodes
                                    // member. When WarningsAreFailure equals 1 the method returns
                                    // here; otherwise the break reaches the final return, and
                                    // either way the caller gets the same result object.
                                    result.AddError(new ErrorItem()
                                    {
                                        Source = "TA",
                                        Severity = "warning",
                                        Code = 5000,
                                        Message = Translations.ERR_SHIPMENT_SENT_WITH_WARNINGS
                                    });

                                    if (OneClickShipLib.Properties.Settings.Default.WarningsAreFailure == 1)
                                        return result;
                                }

                                // Leaves the switch; control reaches the final return of result.
                                break;
                            }

                        // Status 400: the body is read and handed to HandleErrorBadRequest400, and
                        // whatever that returns becomes the method's result.
                        case 400:
                            {
                                var jsonResponse = await response.Content.ReadAsStringAsync();

                                if (OneClickShipLib.Properties.Settings.Default.SerializeJSON)
                                {
                                    SerializeHelper.Serialize(jsonResponse, "");
                                }

                                return HandleErrorBadRequest400(result, jsonResponse);
                            }

                        // Status 500: the internal-server-error entry is added before the body is
                        // read, so HandleErrorInternalServer receives a result that already holds
                        // it.
                        case 500:
                            {
                                result.AddError(new ErrorItem()
                                {
                                    Source = "TA",
                                    Severity = "error",
                                    Code = (int)ErrorCodes.Shipment_UnifaunInternalServerError,
                                    Message = $"No content error. Probably a faulty message, Response was {response.StatusCode}"
                                });

                                var s = await response.Content.ReadAsStringAsync();

                                if (OneClickShipLib.Properties.Settings.Default.SerializeJSON)
                                {
                                    SerializeHelper.Serialize(s, "");
                                }

                                return HandleErrorInternalServer(result, s);
                            }

                        // Status 204: no body is read, and one NO_CONTENT error is the whole
                        // outcome.
                        case 204:
                            {
                                result.AddError(new ErrorItem()
                                {
                                    Source = "TA",
                                    Severity = "error",
                                    Code = (int)ErrorCodes.Shipment_Unifaun_NO_CONTENT,
                                    Message = $"No content error. Probably a faulty message, Response was {response.StatusCode}"
                                });
                                return result;
                            }

                        // Every other status returns one error that carries the status name in its
                        // message.
                        default:
                            {
                                result.AddError(new ErrorItem()
                                {
                                    Source = "TA",
                                    Severity = "error",
                                    Code = (int)ErrorCodes.Shipment_Unhandled_responsecode,
                                    Message = $"Unknown error. Response was {response.StatusCode}"
                                });

                                return result;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                // Source OCS separates local exceptions from TA entries that describe the
                // service's reply. The message is a fixed prefix followed by the exception text.
                result.AddError(new ErrorItem()
                {
                    Source = "OCS",
                    Severity = "error",
                    Code = (int)ErrorCodes.Unknown,
                    Message = $"Okänt fel {ex.Message}"
                });
            }

            return result;
        }

        /// <summary>
        /// Deserializes a 201 body and sets result.TAData with Id, Status, OrderNo and Messages.
        /// Status entries of type error come before those of type warning, and entries of any other
        /// type are dropped. Any exception, such as malformed JSON or a null Statuses list, is
        /// caught and recorded as Shipment_PostAnalysis_failed rather than thrown.
        /// </summary>
        public static void ParseSuccessfullResponse(OCSShipOrderResult result, string jsonResponse)
        {
            if (OneClickShipLib.Properties.Settings.Default.SerializeJSON)
            {
                SerializeHelper.Serialize(jsonResponse, "");
            }

            try
            {
                UnifaunService.StoredShipmentResponse201.StoredShipmentResponse201 storedShipmentResponse =
                    UnifaunService.StoredShipmentResponse201.StoredShipmentResponse201.FromJson(jsonResponse);
                // TAData is assigned before Statuses is read, so a failure further down leaves
                // TAData with Id, Status and OrderNo but without the Messages assigned at the end.
                result.TAData = new ShipmentData()
                {
                    Id = storedShipmentResponse.Id,
                    Status = storedShipmentResponse.Status,
                    OrderNo = storedShipmentResponse.OrderNo
                };

                var ret = new List<TAMessage>();

                // These queries are lazy: Any and AddRange each enumerate Statuses again. Example:
                // statuses [warning A, error B, warning C] produce Messages [B, A, C], errors
                // first and otherwise in their original order.
                var warnings = storedShipmentResponse.Statuses.Where(q => q.Type == "warning")
                      .Select(w => new TAMessage()
                      {
                          Severity = w.Type,
                          Message = w.Message,
                          Code = w.MessageCode,
                          Field = w.Field,
                          Location = w.Location
                      });

                var errors = storedShipmentResponse.Statuses.Where(q => q.Type == "error")
                      .Select(w => new TAMessage()
                      {
                          Severity = w.Type,
                          Message = w.Message,
                          Code = w.MessageCode,
                          Field = w.Field,
                          Location = w.Location
                      });

                if (errors.Any())
                {
                    ret.AddRange(errors);
                }

                if (warnings.Any())
                {
                    ret.AddRange(warnings);
                }

                // Messages is always an array, empty when no error or warning came back, so the
                // caller's Any checks then find nothing.
                result.TAData.Messages = ret.ToArray();
            }
            catch (Exception e)
            {
                result.AddError(
                    new ErrorItem()
                    {
                        Severity = "error",
                        Source = "OCS",
                        Code = (int)ErrorCodes.Shipment_PostAnalysis_failed,
                        Message = $"Shipment was sent okayish, but we failed to extract the result, check log to see raw message.\r\n{e.Message}"
                    });
            }
        }

        /// <summary>
        /// Starts a fresh Model on every call, so a controller reused for another shipment carries
        /// no sections over. The Set steps write into Model.Sender, Model.Receiver and
        /// Model.Service without creating them, so they rely on the new request already holding
        /// those objects. Exceptions from any step, such as a failed Convert in SetAddOns or a
        /// missing transporter in SetSenderReferences, propagate out of this method.
        /// </summary>
        public UnifaunStoredShipmentModel CreateUnifaunStoredShipment(OCSShipment feshipment)
        {
            Model = new UnifaunStoredShipmentModel();
            SetShipmentInfo(feshipment);
            SetSender(feshipment);
            SetSenderReferences(feshipment);
            SetReceiver(feshipment);
            SetReceiverReferences(feshipment);
            SetService(feshipment);
            SetParcels(feshipment);
            SetOptions(feshipment);
            SetAddOns(feshipment);
            SetCustomsDeclaration(feshipment);

            return Model;
        }

        /// <summary>
        /// Adds a customs declaration only when an invoice number is given and the receiver country
        /// differs from the default country in SettingsModel. With an invoice number and a receiver
        /// in the default country, Model.CustomsDeclaration is left untouched.
        /// feshipment.CustomsDeclaration itself must be non-null for the first check.
        /// </summary>
        private void SetCustomsDeclaration(OCSShipment feshipment)
        {
            if (String.IsNullOrWhiteSpace(feshipment.CustomsDeclaration.InvoiceNo))
                return;

            if (feshipment.Recv.CountryCode == SettingsModel.Instance.DefaultCountryCode)
                return;

            // When GetPrintSet returns null, PrintSet stays null rather than becoming a collection
            // with one null element.
            var printset = GetPrintSet(feshipment);

            // ParcelCount counts item entries, not their Quantity copies: two items with Quantity
            // 3 each give 2. The declarant date is formatted as year-month-day.
            CustomsDeclaration customsDeclaration = new CustomsDeclaration()
            {
                Sender = null,
                Receiver = null,
                InvoiceNo = feshipment.CustomsDeclaration.InvoiceNo,
                CurrencyCode = feshipment.CustomsDeclaration.Currency,
                DeclarantDate = feshipment.CustomsDeclaration.Date.ToString("yyyy-MM-dd"),
                PrintSet = printset == null ? null : new ObservableCollection<string>() { printset },
                ParcelCount = feshipment.Items.Count(),
                TermCode = feshipment.CustomsDeclaration.SaleTermCode,
                ImportExportType = feshipment.CustomsDeclaration.ImportExportType
            };

            customsDeclaration.Lines = new ObservableCollection<Anonymous10>();

            foreach (var line in feshipment.CustomsDeclaration.Lines)
            {
                // A missing weight becomes 0.05 for both net and gross weight, and a missing value
                // becomes 0. Every line is marked as per-item values with the Standard procedure.
                var l = new Anonymous10()
                {
                    Copies = (int)line.Copies,
                    ValuesPerItem = true,
                    NetWeight = line.Weight ?? 0.05,
                    GrossWeight = line.Weight ?? 0.05,
                    StatNo = line.CommodityCode,
                    Value = line.Value ?? 0,
                    Contents = line.Content,
                    Procedure = "Standard",
                    SourceCountryCode = line.CountryOfOrigin,
                    OtherUnit = line.Unit,
                    OtherQuantity = line.OtherQuantity
                };

                customsDeclaration.Lines.Add(l);
            }

            Model.CustomsDeclaration = customsDeclaration;

        }

        /// <summary>
        /// Copies only addons whose IsActive is true; with a null list or no active entry,
        /// Model.Service.Addons is left as the request built it. String fields are copied only when
        /// non-blank, so blank inputs keep the request defaults.
        /// </summary>
        private void SetAddOns(
            OCSShipment feshipment)
        {
            if (feshipment.Addons == null)
            {
                return;
            }

            // Lazy query, enumerated once by Any and again by the loop.
            var addons = feshipment.Addons.Where(q => q.IsActive == true);
            if (!addons.Any())
            {
                return;
            }

            Model.Service.Addons = new ObservableCollection<Anonymous8>();

            foreach (OCSShipmentAddon addon in addons)
            {
                Anonymous8 a = new Anonymous8()
                {
                    Id = addon.Id
                };

                if (!String.IsNullOrWhiteSpace(addon.Email))
                    a.Email = addon.Email;

                if (!String.IsNullOrWhiteSpace(addon.Account))
                    a.Account = addon.Account;

                if (!String.IsNullOrWhiteSpace(addon.Bank))
                    a.Bank = addon.Bank;

                // Convert.ToBoolean accepts only true or false, in any letter case and with
                // surrounding whitespace; other text such as yes or 1 throws FormatException,
                // which propagates out of CreateUnifaunStoredShipment.
                if (!String.IsNullOrWhiteSpace(addon.CargoFlight))
                    a.CargoFlight = Convert.ToBoolean(addon.CargoFlight);

                if (!String.IsNullOrWhiteSpace(addon.Confirmation))
                    a.Confirmation = Convert.ToBoolean(addon.Confirmation);

                if (!String.IsNullOrWhiteSpace(addon.ConfirmationMisc))
                    a.ConfirmationMisc = addon.ConfirmationMisc;

                if (!String.IsNullOrWhiteSpace(addon.Contact))
                    a.Contact = addon.Contact;

                if (!String.IsNullOrWhiteSpace(addon.Currency))
                    a.CurrencyCode = addon.Currency;

                if (!String.IsNullOrWhiteSpace(addon.CustomerNo))
                    a.CustNo = addon.CustomerNo;

                if (!String.IsNullOrWhiteSpace(addon.CustomerNoIssueNo))
                    a.CustNoIssuerCode = addon.CustomerNoIssueNo;

                if (!String.IsNullOrWhiteSpace(addon.Date))
                    a.Date = addon.Date;

                if (!String.IsNullOrWhiteSpace(addon.Declarant))
                    a.Declarant = addon.Declarant;

                if (!String.IsNullOrWhiteSpace(addon.DocumentType))
                    a.DocumentType = addon.DocumentType;

                if (!String.IsNullOrWhiteSpace(addon.Email))
                    a.Email = addon.Email;

                if (!String.IsNullOrWhiteSpace(addon.Length))
                    a.Length = Convert.ToDouble(addon.Length);

                if (!String.IsNullOrWhiteSpace(addon.Misc))
                    a.Misc = addon.Misc;

                if (!String.IsNullOrWhiteSpace(addon.MiscType))
                    a.MiscType = addon.MiscType;

                if (!String.IsNullOrWhiteSpace(addon.MaxTemp))
                    a.TempMax = Convert.ToDouble(addon.MaxTemp);

                if (!String.IsNullOrWhiteSpace(addon.MinTemp))
                    a.TempMin = Convert.ToDouble(addon.MinTemp);

                if (!String.IsNullOrWhiteSpace(addon.PassengerFlight))
                    a.PassengerFlight = Convert.ToBoolean(addon.PassengerFlight);

                if (!String.IsNullOrWhiteSpace(addon.Reference))
                    a.Reference = addon.Reference;

                if (!String.IsNullOrWhiteSpace(addon.ReferenceType))
                    a.ReferenceType = addon.ReferenceType;

                if (!String.IsNullOrWhiteSpace(addon.Text1))
                    a.Text1 = addon.Text1;

                if (!String.IsNullOrWhiteSpace(addon.Text10))
                    a.Text10 = addon.Text10;

                if (!String.IsNullOrWhiteSpace(addon.Text2))
                    a.Text2 = addon.Text2;

                if (!String.IsNullOrWhiteSpace(addon.Text3))
                    a.Text3 = addon.Text3;

                if (!String.IsNullOrWhiteSpace(addon.Text4))
                    a.Text4 = addon.Text4;

                if (!String.IsNullOrWhiteSpace(addon.Text5))
                    a.Text5 = addon.Text5;

                if (!String.IsNullOrWhiteSpace(addon.Text6))
                    a.Text6 = addon.Text6;

                if (!String.IsNullOrWhiteSpace(addon.Text7))
                    a.Text7 = addon.Text7;

                if (!String.IsNullOrWhiteSpace(addon.Text8))
                    a.Text8 = addon.Text8;

                if (!String.IsNullOrWhiteSpace(addon.Text9))
                    a.Text9 = addon.Text9;

                if (!String.IsNullOrWhiteSpace(addon.TimeFrom))
                    a.TimeFrom = addon.TimeFrom;

                if (!String.IsNullOrWhiteSpace(addon.TimeTo))
                    a.TimeTo = addon.TimeTo;

                if (!String.IsNullOrWhiteSpace(addon.Width))
                    a.Width = Convert.ToDouble(addon.Width);

                Model.Service.Addons.Add(a);
            }
        }

        /// <summary>
        /// Sets only Model.Agent, and only when the shipment has an agent with a non-blank QuickId;
        /// the agent is identified by that QuickId alone.
        /// </summary>
        private void SetOptions(
            OCSShipment feshipment)
        {
            if (feshipment.Agent == null || String.IsNullOrWhiteSpace(feshipment.Agent.QuickId))
            {
                return;
            }

            Model.Agent = new UnifaunService.StoredShipmentRequest.Agent()
            {
                QuickId = feshipment.Agent.QuickId
            };
        }

        /// <summary>
        /// Rebuilds Parcels with one entry per item. Copies takes Quantity, or 1 when Quantity is
        /// missing, so Quantity 3 gives Copies 3. Measurements are set only when present, so absent
        /// ones keep the defaults of the request type, and SQM is sent as LoadingMeters.
        /// feshipment.Items must be non-null.
        /// </summary>
        private void SetParcels(OCSShipment feshipment)
        {
            Model.Parcels = new ObservableCollection<Anonymous6>();

            foreach (OCSKolliItem kolli in feshipment.Items)
            {
                Anonymous6 p = new Anonymous6()
                {
                    ValuePerParcel = false,
                    PackageCode = kolli.PackageCode,
                    PackageText = kolli.PackageText,
                    CustomLabelText1 = kolli.Custom1,
                    CustomLabelText2 = kolli.Custom2,
                    CustomLabelText3 = kolli.Custom3,
                    CustomLabelText4 = kolli.Custom4,
                    CustomLabelText5 = kolli.Custom5,
                    Contents = kolli.ContentText,
                    Marking = kolli.Marking,
                    Reference = kolli.Reference,
                    Copies = (int)(kolli.Quantity.HasValue ? kolli.Quantity.Value : 1),
                };

                if (kolli.Volume.HasValue)
                    p.Volume = kolli.Volume.Value;

                if (kolli.Weight.HasValue)
                    p.Weight = kolli.Weight.Value;

                if (kolli.Height.HasValue)
                    p.Height = kolli.Height.Value;

                if (kolli.Width.HasValue)
                    p.Width = kolli.Width.Value;

                if (kolli.Length.HasValue)
                    p.Length = kolli.Length.Value;

                if (kolli.SQM.HasValue)
                    p.LoadingMeters = kolli.SQM.Value;

                Model.Parcels.Add(p);
            }
        }

        /// <summary>
        /// A non-blank QuickId makes the receiver a reference only and skips every address field.
        /// Otherwise all fields are copied, with Title becoming Name; VatNo is copied only when
        /// non-blank, so a blank value never overwrites it.
        /// </summary>
        private void SetReceiver(OCSShipment feshipment)
        {
            var receiver = Model.Receiver;
            var address = feshipment.Recv;
            if (!String.IsNullOrWhiteSpace(address.QuickId))
            {
                receiver.QuickId = address.QuickId;
                return;
            }

            receiver.Address1 = address.Address1;
            receiver.Address2 = address.Address2;
            receiver.City = address.City;
            receiver.Zipcode = address.ZipCode;
            receiver.Contact = address.Contact;
            receiver.Country = address.CountryCode;
            receiver.State = address.State;
            receiver.DoorCode = address.DoorCode;
            receiver.Email = address.Email;
            receiver.Fax = address.Fax;
            receiver.Mobile = address.Mobile;
            receiver.Name = address.Title;
            receiver.OrgNo = address.OrganisationNo;
            receiver.Phone = address.Phone;
            if (!String.IsNullOrWhiteSpace(address.VatNo))
                receiver.VatNo = address.VatNo;
        }

        private void SetReceiverReferences(OCSShipment feshipment)
        {
            // Copied as given, even when blank or null, unlike the sender reference.
            Model.ReceiverReference = feshipment.Recv.ReferenceText;
        }

        /// <summary>
        /// Mirrors SetReceiver for the sender, except that State is not copied and VatNo is copied
        /// even when blank. SetShipmentInfo has already written the same sender fields, so this
        /// call writes the same values again.
        /// </summary>
        private void SetSender(OCSShipment feshipment)
        {
            var sender = Model.Sender;
            var address = feshipment.Sender;

            if (!String.IsNullOrWhiteSpace(feshipment.Sender.QuickId))
            {
                sender.QuickId = feshipment.Sender.QuickId;
                return;
            }

            sender.Address1 = address.Address1;
            sender.Address2 = address.Address2;
            sender.City = address.City;
            sender.Contact = address.Contact;
            sender.Country = address.CountryCode;
            sender.DoorCode = address.DoorCode;
            sender.Email = address.Email;
            sender.Fax = address.Fax;
            sender.Mobile = address.Mobile;
            sender.Name = address.Title;
            sender.OrgNo = address.OrganisationNo;
            sender.Phone = address.Phone;
            sender.VatNo = address.VatNo;
            sender.Zipcode = address.ZipCode;
        }

        /// <summary>
        /// The sender reference is set only when non-blank. A dispatcher customer number requires
        /// ProductCode to be a key of the service dictionary; otherwise it throws with
        /// ERR_MISSING_TRANSPORTER_FOR_PRODUCT, and the catch logs that and rethrows it out of
        /// CreateUnifaunStoredShipment.
        /// </summary>
        private void SetSenderReferences(OCSShipment feshipment)
        {
            try
            {
                if (!String.IsNullOrWhiteSpace(feshipment.Sender.ReferenceText))
                {
                    Model.SenderReference = feshipment.Sender.ReferenceText;
                }

                if (!String.IsNullOrWhiteSpace(feshipment.Sender.DispatcherCustomerNo))
                {
                    if (!KodlistorHelper.Instance.ServiceDict.ContainsKey(feshipment.ProductCode))
                        throw new Exception(Translations.ERR_MISSING_TRANSPORTER_FOR_PRODUCT);

                    // The partner code is taken from the first service entry for the product, and
                    // an empty entry list makes First throw. SenderPartners is replaced by a list
                    // holding just this one partner.
                    var k = KodlistorHelper.Instance.ServiceDict[feshipment.ProductCode].First();
                    Model.SenderPartners = new ObservableCollection<UnifaunService.StoredShipmentRequest.Anonymous>()
                    { new UnifaunService.StoredShipmentRequest.Anonymous() { CustNo = feshipment.Sender.DispatcherCustomerNo, Id = k.PartnerCode } };
                }
            }
            catch (Exception ex)
            {
                Logger.Error("SetSenderReferences failed", ex);
                throw;
            }
        }

        /// <summary>
        /// Marks the service as a normal shipment, not a return, identified by ProductCode. Any
        /// failure here, for example a null Model.Service, is logged and rethrown.
        /// </summary>
        private void SetService(
            OCSShipment feshipment)
        {
            try
            {
                Model.Service.Id = feshipment.ProductCode;
                Model.Service.NormalShipment = true;
                Model.Service.ReturnShipment = false;
            }
            catch (Exception ex)
            {
                Logger.Error("SetService failed", ex);
                throw;
            }
        }

        /// <summary>
        /// Copies order-level fields: ShipDate only when set, Favorite always, and the goods
        /// description and both delivery-instruction texts only when non-blank. It then fills the
        /// sender the same way SetSender does. An early return on a sender QuickId ends only this
        /// method, and the rest of the build still runs.
        /// </summary>
        private void SetShipmentInfo(OCSShipment feshipment)
        {
            // The order number is sent as text, so 12345 becomes "12345".
            Model.OrderNo = feshipment.OrderNo.ToString();

            if (feshipment.ShipDate.HasValue)
                Model.ShipDate = feshipment.ShipDate.Value;

            Model.Favorite = feshipment.Favorite;

            if (!String.IsNullOrWhiteSpace(feshipment.GoodsDescription))
                Model.GoodsDescription = feshipment.GoodsDescription;

            if (!String.IsNullOrWhiteSpace(feshipment.DeliveryInstructions1))
                Model.FreeText1 = feshipment.DeliveryInstructions1;

            if (!String.IsNullOrWhiteSpace(feshipment.DeliveryInstructions2))
                Model.FreeText2 = feshipment.DeliveryInstructions2;

            var sender = Model.Sender;
            var address = feshipment.Sender;

            if (!String.IsNullOrWhiteSpace(feshipment.Sender.QuickId))
            {
                sender.QuickId = feshipment.Sender.QuickId;
                return;
            }

            sender.Address1 = address.Address1;
            sender.Address2 = address.Address2;
            sender.City = address.City;
            sender.Contact = address.Contact;
            sender.Country = address.CountryCode;
            sender.DoorCode = address.DoorCode;
            sender.Email = address.Email;
            sender.Fax = address.Fax;
            sender.Mobile = address.Mobile;
            sender.Name = address.Title;
            sender.OrgNo = address.OrganisationNo;
            sender.Phone = address.Phone;
            sender.VatNo = address.VatNo;
            sender.Zipcode = address.ZipCode;
        }
    }
}
