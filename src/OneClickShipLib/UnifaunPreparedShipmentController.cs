/*
 * Builds Unifaun prepared-shipment requests from an OCSShipment and posts them, in two parallel
 * flows: stored shipments and shipments. In each flow a Create method starts a new model property
 * and fills it through a fixed series of private Set methods. A static Send method then copies
 * part of that model into a smaller request object, serializes it to JSON and posts it to the
 * prepared-shipments endpoint under the shipment's PrepareId. The HTTP status code selects a
 * handler that turns the response body into ErrorItem entries and TAData on one
 * OCSShipOrderResult, which Send returns instead of throwing. Create must run before Send, since
 * Send only reads the model it is given; the shipment flow also downloads PDFs when the response
 * status is PRINTED.
 */
using OneClickShipLib.Helpers;
using OneClickShipLib.Models;
using OneClickShipLib.Settings;
using OneClickShipLib.Unifaun;
using OneClickShipSvc;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using UnifaunService;

namespace OneClickShipLib
{
    /// <summary>
    /// Holds the two models built by the Create methods until the caller passes them to a Send
    /// method. The Send, parse and error-handling methods are static and work only on their
    /// arguments and the application settings, so they never touch these properties.
    /// </summary>
    public class UnifaunPreparedShipmentController : UnifaunController
    {
        /// <summary>
        /// Replaced by a new instance on each CreateUnifaunPreparedStoredShipment call and filled
        /// by the SetStored methods; it holds the last model built until the next call.
        /// </summary>
        public UnifaunPreparedStoredShipmentModel StoredShipmentModel { get; private set; }

        /// <summary>
        /// Posts the stored-shipment request for shipment.PrepareId and returns one result that
        /// gathers every error and warning. Any exception, including a network failure, is caught
        /// at the end and becomes an error item with code Unknown, so callers inspect the result
        /// rather than catch.
        /// </summary>
        public static async Task<OCSShipOrderResult> SendUnifaunPreparedStoredShipment(UnifaunPreparedStoredShipmentModel unifaunShipment, OCSShipment shipment)
        {
            var result = new OCSShipOrderResult();

            // PrepareId is used twice, as the request's SenderReference and as a path segment of
            // the URI, so a null or empty value leaves an empty segment in the path.
            var prepareId = shipment.PrepareId;

            try
            {
                // SenderReference always takes the PrepareId here, so any reference text that
                // SetStoredSenderReferences put on the model is not sent.
                var model = new PreparedStoredShipmentData
                {
                    SenderReference = prepareId,
                    ReceiverReference = unifaunShipment.ReceiverReference,
                    GoodsDescription = unifaunShipment.GoodsDescription,
                    FreeText1 = unifaunShipment.FreeText1,
                    FreeText2 = unifaunShipment.FreeText2,
                    Favorite = unifaunShipment.Favorite
                };

                // Only the sender's QuickId is forwarded; the address fields that SetStoredSender
                // fills when there is no QuickId stay out of the request, and no receiver object
                // is copied at all.
                if (!string.IsNullOrWhiteSpace(unifaunShipment.Sender.QuickId))
                {
                    model.Sender = new Sender()
                    {
                        QuickId = unifaunShipment.Sender.QuickId
                    };
                }

                // Parcels with a weight of exactly 0 are dropped, and only weight, contents and
                // package code are carried over. If every parcel weighs 0, Parcels stays unset on
                // the request rather than becoming an empty list.
                var myItems = unifaunShipment.Parcels.Where(item => item.Weight != 0);
                if (myItems.Any())
                {
                    model.Parcels = myItems
                        .Select((d) => new Parcel()
                        {
                            Weight = d.Weight,
                            Contents = d.Contents,
                            PackageCode = d.PackageCode,
                        })
                        .ToList();
                }

                // Each addon is reduced to its Id and Misc; the other addon fields that
                // SetStoredAddOns copies are not part of this request. With no addons the Service
                // object is left unset.
                var addons = unifaunShipment.Service.Addons;
                if (addons.Any())
                {
                    model.Service = new Service()
                    {
                        Addons = addons
                            .Select((d) => new Addons()
                            {
                                Id = d.Id,
                                Misc = d.Misc,
                            })
                            .ToList(),
                    };
                }

                // Customs data is sent only when an invoice number is present; the
                // null-conditional lets a model without any CustomsDeclaration skip the block.
                // TermsCode is set only inside this branch, so a shipment without customs data
                // sends no terms code.
                if (!string.IsNullOrWhiteSpace(unifaunShipment.CustomsDeclaration?.InvoiceNo))
                {
                    model.TermsCode = unifaunShipment.TermsCode;

                    // The projection is lazy and only runs when ToList is called while building
                    // the declaration below.
                    var CustomsDeclarationLines = unifaunShipment.CustomsDeclaration.Lines
                    .Select((d) => new CustomsDeclarationLine()
                    {
                        Copies = d.Copies,
                        ValuesPerItem = d.ValuesPerItem,
                        StatNo = d.StatNo,
                        Contents = d.Contents,
                        SourceCountryCode = d.SourceCountryCode,
                        NetWeight = d.NetWeight,
                        GrossWeight = d.GrossWeight,
                        Value = d.Value,
                        Procedure = d.Procedure,
                        OtherUnit = d.OtherUnit,
                        OtherQuantity = d.OtherQuantity,
                    });

                    // PrintSet is copied into a new list, or stays null when the model has none.
                    model.CustomsDeclaration = new CustomsDeclaration()
                    {
                        InvoiceNo = unifaunShipment.CustomsDeclaration.InvoiceNo,
                        CurrencyCode = unifaunShipment.CustomsDeclaration.CurrencyCode,
                        DeclarantDate = unifaunShipment.CustomsDeclaration.DeclarantDate,
                        ParcelCount = unifaunShipment.CustomsDeclaration.ParcelCount,
                        PrintSet = unifaunShipment.CustomsDeclaration.PrintSet?.Select(printSet => printSet).ToList(),
                        TermCode = unifaunShipment.CustomsDeclaration.TermCode,
                        ImportExportType = unifaunShipment.CustomsDeclaration.ImportExportType,
                        Lines = CustomsDeclarationLines.ToList()
                    };
                }

                // The JSON body is written out through SerializeHelper when the SerializeJSON
                // setting is on, before any network call, so the request can be inspected even if
                // posting fails.
                var content = model.ToJson();
                if (Properties.Settings.Default.SerializeJSON)
                {
                    SerializeHelper.Serialize(content, "");
                }

                string queryString = string.Empty;

                var methodUri = UnifaunHelper.GetMethodUri(UnifaunMethods.PreparedShipments);
                // With the empty query string the URI is the PreparedShipments method URI followed
                // by the PrepareId and "/stored-shipments"; for a PrepareId of 42 it ends in
                // "/42/stored-shipments".
                var uri = new Uri(methodUri + "/" + prepareId + "/stored-shipments" + queryString);

                // The client is disposed when control leaves the using block, whether through one
                // of the returns or the final break.
                using (var client = UnifaunHelper.GetDefaultClient())
                {
                    var content2 = new StringContent(content, Encoding.UTF8, "application/json");

                    var response = await client.PostAsync(uri, content2);

                    // The numeric status code selects the handling. Case order in a C# switch
                    // doesn't affect matching, so the default placed before 200/201 only catches
                    // codes that are not listed.
                    switch ((int)response.StatusCode)
                    {
                        case 500: // Failure to send data due to internal server error
                            // A generic 500 error is added first, before the body is read, so the
                            // result carries an error even if the body holds no usable message.
                            result.AddError(new ErrorItem { Source = "TA", Severity = "error", Code = (int)ErrorCodes.Shipment_UnifaunInternalServerError, Message = string.Format("No content error. Probably a faulty message, Response was {0}", response.StatusCode) });
                            var jsonresultstring500 = await response.Content.ReadAsStringAsync();
                            {
                                if (Properties.Settings.Default.SerializeJSON)
                                {
                                    SerializeHelper.Serialize(jsonresultstring500, "");
                                }
                            }
                            // The handler may add a second error item holding the message parsed
                            // from the body.
                            return StoredShipmentHandleErrorInternalServer(result, jsonresultstring500);

                        case 400: // Bad request. Data send was off/invalid
                            // The body is read and optionally logged before the handler parses it,
                            // so the raw text can still be found when parsing fails.
                            var jsonresultstring400 = await response.Content.ReadAsStringAsync();
                            {
                                if (Properties.Settings.Default.SerializeJSON)
                                {
                                    SerializeHelper.Serialize(jsonresultstring400, "");
                                }
                            }
                            return StoredShipmentHandleErrorBadRequest400(result, jsonresultstring400);

                        case 404: // Not found, SendorId/Name could not be found on the account.
                            // A 404 is reported with the NO_CONTENT code and a message that
                            // includes the PrepareId, not with a code of its own.
                            result.AddError(new ErrorItem { Source = "TA", Severity = "error", Code = (int)ErrorCodes.Shipment_Unifaun_NO_CONTENT, Message = "Kan inte hitta fraktcheckout sändning med id " + prepareId });
                            return result;

                        // A 204 counts as a failure: with no body there is nothing to parse into
                        // TAData.
                        case 204:
                            // Jibberish, but no error
                            result.AddError(new ErrorItem { Source = "TA", Severity = "error", Code = (int)ErrorCodes.Shipment_Unifaun_NO_CONTENT, Message = string.Format("No content error. Probably a faulty message, Response was {0}", response.StatusCode) });
                            return result;

                        // Redirects, 401, 403, 422 and any other unlisted code end here with code
                        // Shipment_Unhandled_responsecode.
                        default:
                            // Backup, something is wrong even if we didnt get any errors
                            result.AddError(new ErrorItem { Source = "TA", Severity = "error", Code = (int)ErrorCodes.Shipment_Unhandled_responsecode, Message = string.Format("Unknown error. Response was {0}", response.StatusCode) });
                            return result;

                        case 200: // OK
                        case 201: // OK and shipment created
                            // 200 and 201 share this path: the body is parsed into TAData, and its
                            // messages are then turned into summary error items.
                            var jsonresultstring = await response.Content.ReadAsStringAsync();
                            if (Properties.Settings.Default.SerializeJSON)
                            {
                                SerializeHelper.Serialize(jsonresultstring, "");
                            }
                            // The parse method writes TAData and may add an error of its own; it
                            // also logs the body again when SerializeJSON is on.
                            StoredShipmentParseSuccessfullResponse(result, jsonresultstring);

                            // Any status of type error adds one ShipmentError_InvalidData summary,
                            // however many there are. With ErrorsAreFailure set to 1 the method
                            // returns here and skips the warning check; any other value lets it
                            // continue, and the result still carries the error.
                            if (result.TAData.Messages.Any(q => q.Severity == "error"))
                            {
                                result.AddError(new ErrorItem() { Source = "TA", Severity = "error", Code = (int)ErrorCodes.ShipmentError_InvalidData, Message = Translations.ERR_SHIPMENT_SENT_WITH_ERRORS });
                                if (Properties.Settings.Default.ErrorsAreFailure == 1)
                                {
                                    return result;
                                }
                            }
                            // Warnings add a single item with severity warning and code 5000.
                            // WarningsAreFailure set to 1 returns at once, which here ends the
                            // same way as the break below, since nothing follows.
                            if (result.TAData.Messages.Any(q => q.Severity == "warning"))
                            {
                                result.AddError(new ErrorItem() { Source = "TA", Severity = "warning", Code = 5000, Message = Translations.ERR_SHIPMENT_SENT_WITH_WARNINGS });
                                if (Properties.Settings.Default.WarningsAreFailure == 1)
                                {
                                    return result;
                                }
                            }

                            // Success
                            break;
                    }
                }
            }
            catch(Exception e)
            {
                // Catches any exception raised after the result was created, from building the
                // request through reading and checking the response; the item's message is a fixed
                // prefix followed by the exception message.
                result.AddError(new ErrorItem() { Source = "OCS", Severity = "error", Code = (int)ErrorCodes.Unknown, Message = "Okänt fel " + e.Message });
            }
            // Reached after the success break or after a caught exception; the early returns above
            // hand back this same result object.
            return result;
        }

        /// <summary>
        /// Fills result.TAData from a 200/201 stored-shipment body: id, status and order number,
        /// plus one TAMessage per status entry of type error or warning. Entries of any other type
        /// are dropped, and errors come before warnings, each group in response order.
        /// </summary>
        public static void StoredShipmentParseSuccessfullResponse(OCSShipOrderResult result, string jsonResponse)
        {
            if (Properties.Settings.Default.SerializeJSON)
            {
                SerializeHelper.Serialize(jsonResponse, "");
            }

            try
            {
                // A body that fails to parse, or a response without a Statuses list, ends in the
                // catch below as a Shipment_PostAnalysis_failed error instead of an exception.
                var response = UnifaunService.PreparedStoredShipmentResponse201.PreparedStoredShipmentResponse201.FromJson(jsonResponse);

                // TAData is assigned before the statuses are read, so a failure while building
                // messages still leaves the id, status and order number on the result.
                result.TAData = new ShipmentData()
                {
                    Id = response.Id,
                    Status = response.Status,
                    OrderNo = response.OrderNo,
                };

                var messages = new List<TAMessage>();

                // Both queries are lazy: Any below runs each filter once and AddRange runs it
                // again, creating fresh TAMessage objects. The Type text is copied as Severity, so
                // the caller's checks for "error" and "warning" match these exact values.
                var warnings = response.Statuses.Where(q => q.Type == "warning").Select(w => new TAMessage
                {
                    Severity = w.Type,
                    Message = w.Message,
                    Code = w.MessageCode,
                    Field = w.Field,
                    Location = w.Location
                });
                var errors = response.Statuses.Where(q => q.Type == "error").Select(w => new TAMessage
                {
                    Severity = w.Type,
                    Message = w.Message,
                    Code = w.MessageCode,
                    Field = w.Field,
                    Location = w.Location
                });

                // Errors are added before warnings so they lead the array.
                if (errors.Any())
                {
                    messages.AddRange(errors);
                }
                if (warnings.Any())
                {
                    messages.AddRange(warnings);
                }

                // Messages receives a fresh array; with no errors or warnings it is empty rather
                // than null.
                result.TAData.Messages = messages.ToArray();

            }
            catch (Exception e)
            {
                // Only reachable on the 200/201 path, so this error marks a response that couldn't
                // be read, not a failed post; the raw body can be found only if SerializeJSON
                // logging was on.
                result.AddError(new ErrorItem { Severity = "error", Source = "OCS", Code = (int)ErrorCodes.Shipment_PostAnalysis_failed, Message = "Shipment was sent okayish, but we failed to extract the result, check log to see raw message.\r\n" + e.Message });
            }
        }

        /// <summary>
        /// Adds one ShipmentError_MissingData error for a 400 response and returns the same result,
        /// so the caller can return it directly. The item is added with an empty message, which is
        /// then set to the body's Message field or, when the body can't be parsed, to a fixed text
        /// followed by the exception message.
        /// </summary>
        public static OCSShipOrderResult StoredShipmentHandleErrorBadRequest400(OCSShipOrderResult result, string jsonresultstring)
        {
            var error = new ErrorItem { Source = "TA", Severity = "error", Code = (int)ErrorCodes.ShipmentError_MissingData, Message = "" };
            result.AddError(error);

            try
            {
                var jsonresult = UnifaunService.PreparedStoredShipmentResponse400.PreparedStoredShipmentResponse400.FromJson(jsonresultstring);
                error.Message = jsonresult.Message;
            }
            catch (Exception e)
            {
                error.Message = "Unexpectedly failed to extract reason for the failure, check log to see raw message.\r\n" + e.Message;
            }

            return result;
        }

        /// <summary>
        /// Builds a Shipment_UnifaunInternalServerError item from a 500 body. AddError sits inside
        /// the try after the parse, so the item is added only when the body parses; the caller has
        /// already added a generic 500 error, so the result carries at least one error either way.
        /// </summary>
        public static OCSShipOrderResult StoredShipmentHandleErrorInternalServer(OCSShipOrderResult result, string jsonresultstring)
        {
            var error = new ErrorItem { Source = "TA", Severity = "error", Code = (int)ErrorCodes.Shipment_UnifaunInternalServerError, Message = "" };

            try
            {
                var jsonresult = UnifaunService.PreparedStoredShipmentResponse500.PreparedStoredShipmentResponse500.FromJson(jsonresultstring);
                error.Message = jsonresult.Message;
                result.AddError(error);
            }
            catch (Exception e)
            {
                error.Message = "Unexpectedly failed to extract reason for the failure, check log to see raw message.\r\n" + e.Message;
            }
            return result;
        }

        /// <summary>
        /// Starts a new stored-shipment model and fills it in a fixed order; every SetStored method
        /// writes into StoredShipmentModel, so none may run before the model is created here.
        /// Exceptions from SetStoredSenderReferences, SetStoredService and the conversions in
        /// SetStoredAddOns reach the caller, unlike Send, which catches everything.
        /// </summary>
        public UnifaunPreparedStoredShipmentModel CreateUnifaunPreparedStoredShipment(OCSShipment feshipment)
        {
            // A new instance for each call keeps values from a previously built shipment from
            // carrying over into this one.
            StoredShipmentModel = new UnifaunPreparedStoredShipmentModel();

            SetStoredShipmentInfo(feshipment);
            SetStoredSender(feshipment);
            SetStoredSenderReferences(feshipment);
            SetStoredReceiver(feshipment);
            SetStoredReceiverReferences(feshipment);
            // SetStoredService sets Service.Id and SetStoredAddOns fills Service.Addons on the
            // same Service object; neither replaces the object, so these two calls don't depend on
            // each other's order.
            SetStoredService(feshipment);
            SetStoredParcels(feshipment);
            SetStoredOptions(feshipment);
            SetStoredAddOns(feshipment);
            // Customs comes last but reads only the source shipment, its item count and customs
            // lines, not the parcels built above.
            SetStoredCustomsDeclaration(feshipment);

            return StoredShipmentModel;
        }

        /// <summary>
        /// Fills the customs declaration only when an invoice number is present and the receiver's
        /// country differs from the default country in SettingsModel, so a domestic shipment gets
        /// no declaration even with an invoice number. feshipment.CustomsDeclaration is read
        /// without a null check, so the source shipment must carry a CustomsDeclaration object even
        /// when it has no invoice.
        /// </summary>
        private void SetStoredCustomsDeclaration(OCSShipment feshipment)
        {
            if (
                !string.IsNullOrWhiteSpace(feshipment.CustomsDeclaration.InvoiceNo) && feshipment.Recv.CountryCode != SettingsModel.Instance.DefaultCountryCode)
            {
                // GetPrintSet belongs to the base controller; a null return leaves PrintSet null,
                // and any other value becomes a one-element collection.
                var printSets = GetPrintSet(feshipment);

                // Sender and Receiver are set to null explicitly, and DeclarantDate is formatted
                // as four-digit year, month and day joined by dashes. ParcelCount counts item
                // entries, not copies: two items with Quantity 3 each give ParcelCount 2, although
                // each of those parcels is requested with Copies 3.
                StoredShipmentModel.CustomsDeclaration = new UnifaunService.PreparedStoredShipmentRequest.CustomsDeclaration
                {
                    Sender = null,
                    Receiver = null,
                    InvoiceNo = feshipment.CustomsDeclaration.InvoiceNo,
                    CurrencyCode = feshipment.CustomsDeclaration.Currency,
                    DeclarantDate = feshipment.CustomsDeclaration.Date.ToString("yyyy-MM-dd"),
                    ParcelCount = feshipment.Items.Count(),
                    PrintSet = printSets != null ? new ObservableCollection<string>() { printSets } : null,
                    TermCode = feshipment.CustomsDeclaration.SaleTermCode,
                    ImportExportType = feshipment.CustomsDeclaration.ImportExportType
                };


                // Lines always gets a fresh collection, so a declaration whose source has no lines
                // is sent with an empty list.
                StoredShipmentModel.CustomsDeclaration.Lines = new ObservableCollection<UnifaunService.PreparedStoredShipmentRequest.Anonymous10>();
                foreach (var ocsCustomsLine in feshipment.CustomsDeclaration.Lines)
                {
                    // Each source line becomes one customs line. A missing weight becomes 0.05 for
                    // both net and gross weight and a missing value becomes 0; ValuesPerItem is
                    // always true and Procedure is always "Standard". Copies is cast to int.
                    var line = new UnifaunService.PreparedStoredShipmentRequest.Anonymous10()
                    {
                        Copies = (int)ocsCustomsLine.Copies,
                        ValuesPerItem = true,
                        StatNo = ocsCustomsLine.CommodityCode,
                        Contents = ocsCustomsLine.Content,
                        SourceCountryCode = ocsCustomsLine.CountryOfOrigin,
                        NetWeight = ocsCustomsLine.Weight ?? 0.05,
                        GrossWeight = ocsCustomsLine.Weight ?? 0.05,
                        Value = ocsCustomsLine.Value ?? 0,
                        Procedure = "Standard",
                        OtherUnit = ocsCustomsLine.Unit,
                        OtherQuantity = ocsCustomsLine.OtherQuantity,
                    };

                    StoredShipmentModel.CustomsDeclaration.Lines.Add(line);
                }
            }
        }

        /// <summary>
        /// Copies the header fields. OrderNo is always set through ToString; ShipDate and the text
        /// fields are copied only when present, so a blank source value leaves whatever the new
        /// model holds.
        /// </summary>
        private void SetStoredShipmentInfo(OCSShipment feshipment)
        {
            StoredShipmentModel.OrderNo = feshipment.OrderNo.ToString();
            if (feshipment.ShipDate != null)
            {
                StoredShipmentModel.ShipDate = feshipment.ShipDate.Value;
            }
            if (!string.IsNullOrWhiteSpace(feshipment.GoodsDescription))
            {
                StoredShipmentModel.GoodsDescription = feshipment.GoodsDescription;
            }
            if (!string.IsNullOrWhiteSpace(feshipment.DeliveryInstructions1))
            {
                StoredShipmentModel.FreeText1 = feshipment.DeliveryInstructions1;
            }
            if (!string.IsNullOrWhiteSpace(feshipment.DeliveryInstructions2))
            {
                StoredShipmentModel.FreeText2 = feshipment.DeliveryInstructions2;
            }
            if (!string.IsNullOrWhiteSpace(feshipment.Delivery_TermsCode))
            {
                StoredShipmentModel.TermsCode = feshipment.Delivery_TermsCode;
            }

            if (!string.IsNullOrWhiteSpace(feshipment.Favorite))
            {
                StoredShipmentModel.Favorite = feshipment.Favorite;
            }
        }

        /// <summary>
        /// A non-blank QuickId wins: only the QuickId is set and the method returns, leaving every
        /// address field untouched. Otherwise all address fields are copied, with Title becoming
        /// Name and CountryCode becoming Country. The model's existing Sender object is written to
        /// in place rather than created here.
        /// </summary>
        private void SetStoredSender(OCSShipment feshipment)
        {
            var sender = StoredShipmentModel.Sender;
            var feSender = feshipment.Sender;

            if (!string.IsNullOrWhiteSpace(feshipment.Sender.QuickId))
            {
                sender.QuickId = feshipment.Sender.QuickId;
                return;
            }

            sender.Address1 = feSender.Address1;
            sender.Address2 = feSender.Address2;
            sender.City = feSender.City;
            sender.Contact = feSender.Contact;
            sender.Country = feSender.CountryCode;
            sender.DoorCode = feSender.DoorCode;
            sender.Email = feSender.Email;
            sender.Fax = feSender.Fax;
            sender.Mobile = feSender.Mobile;
            sender.Name = feSender.Title;
            sender.OrgNo = feSender.OrganisationNo;
            sender.Phone = feSender.Phone;
            sender.VatNo = feSender.VatNo;
            // Only space characters are removed from the postcode: "123 45" becomes "12345", while
            // other whitespace such as tabs stays.
            sender.Zipcode = feSender.ZipCode.Replace(" ", String.Empty);
        }

        /// <summary>
        /// Copies the sender reference text and, when a dispatcher customer number is set, adds one
        /// sender partner that pairs that number with the partner code of the product's first
        /// ServiceDict entry. A product missing from ServiceDict throws, and so does an empty entry
        /// list through First; every exception is logged and rethrown, which aborts
        /// CreateUnifaunPreparedStoredShipment.
        /// </summary>
        private void SetStoredSenderReferences(OCSShipment feshipment)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(feshipment.Sender.ReferenceText))
                {
                    StoredShipmentModel.SenderReference = feshipment.Sender.ReferenceText;
                }
                if (!string.IsNullOrWhiteSpace(feshipment.Sender.DispatcherCustomerNo))
                {
                    if (!KodlistorHelper.Instance.ServiceDict.ContainsKey(feshipment.ProductCode))
                    {
                        throw new Exception(Translations.ERR_MISSING_TRANSPORTER_FOR_PRODUCT);
                    }
                    // Only the first entry's PartnerCode is used, even when the product maps to
                    // several entries.
                    var firstPartnerItem = KodlistorHelper.Instance.ServiceDict[feshipment.ProductCode].First();
                    StoredShipmentModel.SenderPartners = new ObservableCollection<UnifaunService.PreparedStoredShipmentRequest.Anonymous>() {
                        new UnifaunService.PreparedStoredShipmentRequest.Anonymous() {
                            Id = firstPartnerItem.PartnerCode, CustNo = feshipment.Sender.DispatcherCustomerNo
                        }
                    };
                }
            }
            catch (Exception e)
            {
                Logger.Error("SetSenderReferences failed", e);
                throw;
            }
        }

        /// <summary>
        /// Same QuickId rule as the sender. Unlike the sender, VatNo is copied only when non-blank,
        /// and this variant sets no State.
        /// </summary>
        private void SetStoredReceiver(OCSShipment feshipment)
        {
            var receiver = StoredShipmentModel.Receiver;
            var feReceiver = feshipment.Recv;

            if (!string.IsNullOrWhiteSpace(feReceiver.QuickId))
            {
                receiver.QuickId = feReceiver.QuickId;
                return;
            }

            receiver.Address1 = feReceiver.Address1;
            receiver.Address2 = feReceiver.Address2;
            receiver.City = feReceiver.City;
            receiver.Zipcode = feReceiver.ZipCode.Replace(" ", String.Empty);
            receiver.Contact = feReceiver.Contact;
            receiver.Country = feReceiver.CountryCode;
            receiver.DoorCode = feReceiver.DoorCode;
            receiver.Email = feReceiver.Email;
            receiver.Fax = feReceiver.Fax;
            receiver.Mobile = feReceiver.Mobile;
            receiver.Name = feReceiver.Title;
            receiver.OrgNo = feReceiver.OrganisationNo;
            receiver.Phone = feReceiver.Phone;

            if (!string.IsNullOrWhiteSpace(feReceiver.VatNo))
            {
                receiver.VatNo = feReceiver.VatNo;
            }
        }

        /// <summary>
        /// The receiver reference is copied even when blank or null.
        /// </summary>
        private void SetStoredReceiverReferences(OCSShipment feshipment)
        {
            StoredShipmentModel.ReceiverReference = feshipment.Recv.ReferenceText;
        }

        /// <summary>
        /// Sets the product code as the service Id and marks it a normal shipment; the catch only
        /// logs and rethrows, so any failure still aborts the Create call.
        /// </summary>
        private void SetStoredService(OCSShipment feshipment)
        {
            try
            {
                StoredShipmentModel.Service.Id = feshipment.ProductCode;
                StoredShipmentModel.Service.NormalShipment = true;
            }
            catch (Exception e)
            {
                Logger.Error("SetService failed", e);
                throw;
            }
        }

        /// <summary>
        /// Builds one parcel per source item into a fresh list. Copies is the item's Quantity, or 1
        /// when it has none, and ValuePerParcel is always false.
        /// </summary>
        private void SetStoredParcels(OCSShipment feshipment)
        {
            StoredShipmentModel.Parcels = new ObservableCollection<UnifaunService.PreparedStoredShipmentRequest.Anonymous6>();
            foreach (var kolliItem in feshipment.Items)
            {
                var parcel = new UnifaunService.PreparedStoredShipmentRequest.Anonymous6()
                {
                    ValuePerParcel = false,
                    PackageCode = kolliItem.PackageCode,
                    PackageText = kolliItem.PackageText,
                    CustomLabelText1 = kolliItem.Custom1,
                    CustomLabelText2 = kolliItem.Custom2,
                    CustomLabelText3 = kolliItem.Custom3,
                    CustomLabelText4 = kolliItem.Custom4,
                    CustomLabelText5 = kolliItem.Custom5,
                    Contents = kolliItem.ContentText,
                    Marking = kolliItem.Marking,
                    Reference = kolliItem.Reference,
                    Copies = kolliItem.Quantity ?? 1,
                };

                // For product code "PUA" the weight is raised to at least 0.15, also when it is
                // missing: a missing weight or 0.1 becomes 0.15, while 0.2 stays 0.2. For every
                // other product the item weight passes through unchanged, possibly null.
                double? weight = (feshipment.ProductCode == "PUA" && (kolliItem.Weight == null || kolliItem.Weight < 0.15)) ? 0.15 : kolliItem.Weight;

                // Measurements are set only when present, so absent ones keep the parcel's initial
                // values; SetParcels in the shipment flow fills fixed defaults instead.
                if (kolliItem.Volume != null)
                {
                    parcel.Volume = (double)kolliItem.Volume;
                }
                if (weight != null)
                {
                    parcel.Weight = (double)weight;
                }
                if (kolliItem.Height != null)
                {
                    parcel.Height = (double)kolliItem.Height;
                }
                if (kolliItem.Width != null)
                {
                    parcel.Width = (double)kolliItem.Width;
                }
                if (kolliItem.Length != null)
                {
                    parcel.Length = (double)kolliItem.Length;
                }
                // SQM is sent as LoadingMeters.
                if (kolliItem.SQM != null)
                {
                    parcel.LoadingMeters = (double)kolliItem.SQM;
                }

                StoredShipmentModel.Parcels.Add(parcel);
            }
        }

        /// <summary>
        /// Adds an agent only when the source has one with a non-blank QuickId; otherwise Agent
        /// keeps its initial value.
        /// </summary>
        private void SetStoredOptions(OCSShipment feshipment)
        {
            if (!(feshipment.Agent == null || string.IsNullOrWhiteSpace(feshipment.Agent.QuickId)))
            {
                StoredShipmentModel.Agent = new UnifaunService.PreparedStoredShipmentRequest.Agent()
                {
                    QuickId = feshipment.Agent.QuickId
                };
            }
        }

        /// <summary>
        /// Converts the active source addons into request addons. A null Addons list, or one with
        /// no active entries, returns early and leaves Service.Addons as the model created it. Each
        /// field is copied only when non-blank, so blank values never overwrite the new addon's
        /// defaults.
        /// </summary>
        private void SetStoredAddOns(OCSShipment feshipment)
        {
            if (feshipment.Addons != null)
            {
                // The filter is lazy; Any and the foreach each evaluate it, so IsActive is read
                // twice per addon.
                var acitveAddons = feshipment.Addons.Where(q => q.IsActive);

                if (!acitveAddons.Any())
                {
                    return;
                }
                StoredShipmentModel.Service.Addons = new ObservableCollection<UnifaunService.PreparedStoredShipmentRequest.Anonymous8>();
                foreach(var e in acitveAddons)
                {
                    var addon = new UnifaunService.PreparedStoredShipmentRequest.Anonymous8()
                    {
                        Id = e.Id,
                    };

                    if (!string.IsNullOrWhiteSpace(e.Email))
                    {
                        addon.Email = e.Email;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Account))
                    {
                        addon.Account = e.Account;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Bank))
                    {
                        addon.Bank = e.Bank;
                    }
                    if (!string.IsNullOrWhiteSpace(e.CargoFlight))
                    {
                        // Convert.ToBoolean on a string accepts only "True" or "False", ignoring
                        // case and surrounding whitespace, and throws FormatException on anything
                        // else such as "1" or "yes"; nothing here catches it, so it leaves
                        // CreateUnifaunPreparedStoredShipment.
                        addon.CargoFlight = Convert.ToBoolean(e.CargoFlight);
                    }
                    if (!string.IsNullOrWhiteSpace(e.Confirmation))
                    {
                        addon.Confirmation = Convert.ToBoolean(e.Confirmation);
                    }
                    if (!string.IsNullOrWhiteSpace(e.ConfirmationMisc))
                    {
                        addon.ConfirmationMisc = e.ConfirmationMisc;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Contact))
                    {
                        addon.Contact = e.Contact;
                    }
                    // The source name differs from the request name here, as it does for
                    // CustomerNo, CustomerNoIssueNo, MaxTemp and MinTemp.
                    if (!string.IsNullOrWhiteSpace(e.Currency))
                    {
                        addon.CurrencyCode = e.Currency;
                    }
                    if (!string.IsNullOrWhiteSpace(e.CustomerNo))
                    {
                        addon.CustNo = e.CustomerNo;
                    }
                    if (!string.IsNullOrWhiteSpace(e.CustomerNoIssueNo))
                    {
                        addon.CustNoIssuerCode = e.CustomerNoIssueNo;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Date))
                    {
                        addon.Date = e.Date;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Declarant))
                    {
                        addon.Declarant = e.Declarant;
                    }
                    if (!string.IsNullOrWhiteSpace(e.DocumentType))
                    {
                        addon.DocumentType = e.DocumentType;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Email))
                    {
                        addon.Email = e.Email;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Length))
                    {
                        addon.Length = Convert.ToDouble(e.Length);
                    }
                    if (!string.IsNullOrWhiteSpace(e.Misc))
                    {
                        addon.Misc = e.Misc;
                    }
                    if (!string.IsNullOrWhiteSpace(e.MiscType))
                    {
                        addon.MiscType = e.MiscType;
                    }
                    if (!string.IsNullOrWhiteSpace(e.MaxTemp))
                    {
                        // MaxTemp feeds TempMax and MinTemp feeds TempMin, with the same
                        // culture-dependent parsing.
                        addon.TempMax = Convert.ToDouble(e.MaxTemp);
                    }
                    if (!string.IsNullOrWhiteSpace(e.MinTemp))
                    {
                        addon.TempMin = Convert.ToDouble(e.MinTemp);
                    }
                    if (!string.IsNullOrWhiteSpace(e.PassengerFlight))
                    {
                        addon.PassengerFlight = Convert.ToBoolean(e.PassengerFlight);
                    }
                    if (!string.IsNullOrWhiteSpace(e.Reference))
                    {
                        addon.Reference = e.Reference;
                    }
                    if (!string.IsNullOrWhiteSpace(e.ReferenceType))
                    {
                        addon.ReferenceType = e.ReferenceType;
                    }

                    if (!string.IsNullOrWhiteSpace(e.Text1))
                    {
                        addon.Text1 = e.Text1;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Text10))
                    {
                        addon.Text10 = e.Text10;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Text2))
                    {
                        addon.Text2 = e.Text2;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Text3))
                    {
                        addon.Text3 = e.Text3;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Text4))
                    {
                        addon.Text4 = e.Text4;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Text5))
                    {
                        addon.Text5 = e.Text5;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Text6))
                    {
                        addon.Text6 = e.Text6;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Text7))
                    {
                        addon.Text7 = e.Text7;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Text8))
                    {
                        addon.Text8 = e.Text8;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Text9))
                    {
                        addon.Text9 = e.Text9;
                    }
                    if (!string.IsNullOrWhiteSpace(e.TimeFrom))
                    {
                        addon.TimeFrom = e.TimeFrom;
                    }
                    if (!string.IsNullOrWhiteSpace(e.TimeTo))
                    {
                        addon.TimeTo = e.TimeTo;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Width))
                    {
                        addon.Width = Convert.ToDouble(e.Width);
                    }

                    // Each active addon adds exactly one entry, in source order.
                    StoredShipmentModel.Service.Addons.Add(addon);
                }
            }
        }

        /// <summary>
        /// Replaced on each CreateUnifaunPreparedShipment call; it holds both the shipment data and
        /// the PdfConfig for the shipment flow.
        /// </summary>
        public UnifaunPreparedShipmentModel ShipmentModel { get; private set; }

        /// <summary>
        /// Posts the prepared shipment and, when the response reports status PRINTED, downloads the
        /// PDFs to pdfPath through the base controller. Status handling follows the stored flow
        /// with an added 422 case, and as there every exception ends up as an error item in the
        /// returned result.
        /// </summary>
        public static async Task<OCSShipOrderResult> SendUnifaunPreparedShipment(UnifaunPreparedShipmentModel unifaunShipment, OCSShipment shipment, string pdfPath)
        {
            var result = new OCSShipOrderResult();

            var prepareId = shipment.PrepareId;

            try
            {
                // Unlike the stored flow, fields are set on model.Shipment after construction, so
                // the request type has to provide its own Shipment instance.
                var model = new PreparedShipmentData();

                if (!string.IsNullOrWhiteSpace(unifaunShipment.Shipment.Sender.QuickId))
                {
                    model.Shipment.Sender = new Sender()
                    {
                        QuickId = unifaunShipment.Shipment.Sender.QuickId
                    };
                }
                // As in the stored flow, SenderReference is always the PrepareId.
                model.Shipment.SenderReference = prepareId;
                model.Shipment.ReceiverReference = unifaunShipment.Shipment.ReceiverReference;
                model.Shipment.GoodsDescription = unifaunShipment.Shipment.GoodsDescription;
                model.Shipment.FreeText1 = unifaunShipment.Shipment.FreeText1;
                model.Shipment.FreeText2 = unifaunShipment.Shipment.FreeText2;
                model.Shipment.Favorite = unifaunShipment.Shipment.Favorite;

                // Parcels weighing exactly 0 are dropped. For a model built by
                // CreateUnifaunPreparedShipment, SetParcels gives a missing weight the default
                // 0.001, so only parcels with an explicit weight of 0 disappear here.
                var myItems = unifaunShipment.Shipment.Parcels.Where(item => item.Weight != 0);
                if (myItems.Any())
                {
                    model.Shipment.Parcels = myItems
                        .Select((d) => new Parcel()
                        {
                            Weight = d.Weight,
                            Contents = d.Contents,
                            PackageCode = d.PackageCode,
                        })
                        .ToList();
                }

                // Only the Id and Misc of each addon reach the request, as in the stored flow.
                var addons = unifaunShipment.Shipment.Service.Addons;
                if (addons.Any())
                {
                    model.Shipment.Service = new Service()
                    {
                        Addons = addons
                            .Select((d) => new Addons()
                            {
                                Id = d.Id,
                                Misc = d.Misc,
                            })
                            .ToList(),
                    };
                }

                // Customs data and the terms code are sent only together with an invoice number.
                if (!string.IsNullOrWhiteSpace(unifaunShipment.Shipment.CustomsDeclaration?.InvoiceNo))
                {
                    
                    model.Shipment.TermsCode = unifaunShipment.Shipment.TermsCode;

                    var CustomsDeclarationLines = unifaunShipment.Shipment.CustomsDeclaration.Lines
                                    .Select((d) => new CustomsDeclarationLine()
                                    {
                                        Copies = d.Copies,
                                        ValuesPerItem = d.ValuesPerItem,
                                        StatNo = d.StatNo,
                                        Contents = d.Contents,
                                        SourceCountryCode = d.SourceCountryCode,
                                        NetWeight = d.NetWeight,
                                        GrossWeight = d.GrossWeight,
                                        Value = d.Value,
                                        Procedure = d.Procedure,
                                        OtherUnit = d.OtherUnit,
                                        OtherQuantity = d.OtherQuantity,
                                    });


                    model.Shipment.CustomsDeclaration = new CustomsDeclaration()
                    {
                        InvoiceNo = unifaunShipment.Shipment.CustomsDeclaration.InvoiceNo,
                        CurrencyCode = unifaunShipment.Shipment.CustomsDeclaration.CurrencyCode,
                        DeclarantDate = unifaunShipment.Shipment.CustomsDeclaration.DeclarantDate,
                        ParcelCount = unifaunShipment.Shipment.CustomsDeclaration.ParcelCount,
                        ImportExportType = unifaunShipment.Shipment.CustomsDeclaration.ImportExportType,
                        TermCode = unifaunShipment.Shipment.CustomsDeclaration.TermCode,
                        PrintSet = unifaunShipment.Shipment.CustomsDeclaration.PrintSet?.Select(printSet => printSet).ToList(),
                        Lines = CustomsDeclarationLines.ToList()
                    };

                }

                // A new PdfConfig is always sent, even if both media stay unset.
                model.PdfConfig = new PdfConfig();

                if (!string.IsNullOrWhiteSpace(unifaunShipment.PdfConfig.Target1Media))
                {
                    model.PdfConfig.Target1Media = unifaunShipment.PdfConfig.Target1Media;
                }

                // A second target moves up to Target1Media when the first is blank: a blank first
                // target and a second of "laser-a4" give Target1Media "laser-a4" with Target2Media
                // unset, while with both set each keeps its place.
                if (!string.IsNullOrWhiteSpace(unifaunShipment.PdfConfig.Target2Media))
                {
                    if (string.IsNullOrWhiteSpace(model.PdfConfig.Target1Media))
                    {
                        model.PdfConfig.Target1Media = unifaunShipment.PdfConfig.Target2Media;
                    }
                    else
                    {
                        model.PdfConfig.Target2Media = unifaunShipment.PdfConfig.Target2Media;
                    }
                }

                // The request JSON is optionally logged before posting, as in the stored flow.
                var content = model.ToJson();
                if (Properties.Settings.Default.SerializeJSON)
                {
                    SerializeHelper.Serialize(content, "");
                }
                string queryString = string.Empty;

                var methodUri = UnifaunHelper.GetMethodUri(UnifaunMethods.PreparedShipments);
                // The path ends in the PrepareId followed by "/shipments" instead of
                // "/stored-shipments".
                var uri = new Uri(methodUri + "/" + prepareId + "/shipments" + queryString);

                using (var client = UnifaunHelper.GetDefaultClient())
                {
                    var content2 = new StringContent(content, Encoding.UTF8, "application/json");

                    var response = await client.PostAsync(uri, content2);

                    switch ((int)response.StatusCode)
                    {
                        case 500: // Failure to send data due to internal server error
                            result.AddError(new ErrorItem { Source = "TA", Severity = "error", Code = (int)ErrorCodes.Shipment_UnifaunInternalServerError, Message = string.Format("No content error. Probably a faulty message, Response was {0}", response.StatusCode) });
                            var jsonresultstring500 = await response.Content.ReadAsStringAsync();
                            {
                                if (Properties.Settings.Default.SerializeJSON)
                                {
                                    SerializeHelper.Serialize(jsonresultstring500, "");
                                }
                            }
                            return ShipmentHandleErrorInternalServer(result, jsonresultstring500);

                        case 400: // Bad request. Data send was off/invalid
                            var jsonresultstring400 = await response.Content.ReadAsStringAsync();
                            {
                                if (Properties.Settings.Default.SerializeJSON)
                                {
                                    SerializeHelper.Serialize(jsonresultstring400, "");
                                }
                            }
                            return ShipmentHandleErrorBadRequest400(result, jsonresultstring400);

                        case 404: // Not found, SendorId/Name could not be found on the account.
                            result.AddError(new ErrorItem { Source = "TA", Severity = "error", Code = (int)ErrorCodes.Shipment_Unifaun_NO_CONTENT, Message = "Kan inte hitta fraktcheckout sändning med id " + prepareId });
                            return result;

                        case 204:
                            // Jibberish, but no error
                            result.AddError(new ErrorItem { Source = "TA", Severity = "error", Code = (int)ErrorCodes.Shipment_Unifaun_NO_CONTENT, Message = string.Format("No content error. Probably a faulty message, Response was {0}", response.StatusCode) });
                            return result;

                        // 422 is handled only in this flow; the handler joins the body's
                        // non-ignorable entries into a single error.
                        case 422:
                            var jsonresultstring422 = await response.Content.ReadAsStringAsync();
                            {
                                if (Properties.Settings.Default.SerializeJSON)
                                {
                                    SerializeHelper.Serialize(jsonresultstring422, "");
                                }
                            }
                            return HandleErrorBadRequest422(result, jsonresultstring422);

                        // Codes not listed, including redirects, 401 and 403, get
                        // Shipment_Unhandled_responsecode.
                        default:
                            // Backup, something is wrong even if we didnt get any errors
                            result.AddError(new ErrorItem { Source = "TA", Severity = "error", Code = (int)ErrorCodes.Shipment_Unhandled_responsecode, Message = string.Format("Unknown error. Response was {0}", response.StatusCode) });
                            return result;

                        case 200: // OK
                        case 201: // OK and shipment created
                            var jsonresultstring = await response.Content.ReadAsStringAsync();
                            if (Properties.Settings.Default.SerializeJSON)
                            {
                                SerializeHelper.Serialize(jsonresultstring, "");
                            }
                            // The parse sets TAData with an empty Messages array before reading
                            // the body, so the checks below can read Messages even when parsing
                            // fails.
                            ShipmentParseSuccessfullResponse(result, jsonresultstring);

                            // Runs right after parsing and before the error and warning checks, so
                            // it is called even when those checks return early.
                            StoreShipmentNoInVisma(result, shipment.OrderNo);
                            // ShipmentParseSuccessfullResponse always leaves Messages empty, so
                            // any message found here was added after it ran; ErrorsAreFailure and
                            // WarningsAreFailure work as in the stored flow.
                            if (result.TAData.Messages.Any(q => q.Severity == "error"))
                            {
                                result.AddError(new ErrorItem() { Source = "TA", Severity = "error", Code = (int)ErrorCodes.ShipmentError_InvalidData, Message = Translations.ERR_SHIPMENT_SENT_WITH_ERRORS });
                                if (Properties.Settings.Default.ErrorsAreFailure == 1)
                                {
                                    return result;
                                }
                            }
                            if (result.TAData.Messages.Any(q => q.Severity == "warning"))
                            {
                                result.AddError(new ErrorItem() { Source = "TA", Severity = "warning", Code = 5000, Message = Translations.ERR_SHIPMENT_SENT_WITH_WARNINGS });
                                if (Properties.Settings.Default.WarningsAreFailure == 1)
                                {
                                    return result;
                                }
                            }
                            // Messages with blank text are removed. Except also returns each
                            // distinct element only once under TAMessage's equality, so equal
                            // messages collapse into one.
                            result.TAData.Messages = result.TAData.Messages.Except(result.TAData.Messages.Where(m => string.IsNullOrWhiteSpace(m.Message))).ToArray();

                            // PDFs are downloaded only for status PRINTED; a failed parse leaves
                            // Status unset, so nothing is downloaded then, and an exception thrown
                            // by the download is caught below.
                            if (result.TAData.Status == "PRINTED")
                            {
                                await UnifaunController.DownloadPdfFiles(result, pdfPath);
                            }

                            // Success
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                // As in the stored flow, any exception becomes one error item with code Unknown.
                result.AddError(new ErrorItem() { Source = "OCS", Severity = "error", Code = (int)ErrorCodes.Unknown, Message = "Okänt fel " + e.Message });
            }
            return result;
        }

        /// <summary>
        /// Fills result.TAData from a 200/201 shipment body using the first shipment in the
        /// response: id, shipment number, status, order number, parcel numbers and PDF links.
        /// Messages always ends up as an empty array; on any failure TAData keeps the empty
        /// placeholder set first and a Shipment_PostAnalysis_failed error is added.
        /// </summary>
        public static void ShipmentParseSuccessfullResponse(OCSShipOrderResult result, string jsonResponse)
        {
            if (Properties.Settings.Default.SerializeJSON)
            {
                SerializeHelper.Serialize(jsonResponse, "");
            }

            try
            {
                var messages = new List<TAMessage>();
                // The placeholder keeps TAData and its Messages non-null even when the body can't
                // be parsed, which the caller's Messages checks rely on.
                result.TAData = new ShipmentData()
                {
                    Messages = messages.ToArray(),
                };

                // The body is read as a collection and only its first element is used; an empty
                // collection makes First throw and ends in the catch.
                var response = UnifaunService.PreparedShipmentResponse201.PreparedShipmentResponse201.FromJson(jsonResponse).First();

                string id = response.Id;
                string shipmentNo = response.ShipmentNo;
                // Without a shipment number the first parcel's number takes its place; an empty or
                // missing parcel list makes this call throw, failing the whole parse, and the ?.
                // only guards against a null first element.
                if (string.IsNullOrWhiteSpace(shipmentNo))
                {
                    shipmentNo = response.Parcels.First()?.ParcelNo;
                }

                // A new ShipmentData replaces the placeholder; Parcels and Pdfs stay null when the
                // response lacks them and otherwise map one to one.
                result.TAData = new ShipmentData()
                {
                    Id = id,
                    ShipmentNo = shipmentNo,
                    Status = response.Status,
                    OrderNo = response.OrderNo,
                    Parcels = response.Parcels?.Select(pc => new OCSShipmentParcel()
                    {
                        ParcelNo = pc.ParcelNo,
                        Reference = pc.Reference,
                        ReturnParcelNo = pc.ReturnParcelNo,
                    }).ToArray(),
                    Pdfs = response.Pdfs?.Select(pdf => new PDF()
                    {
                        Href = pdf.Href,
                        Id = pdf.Id,
                        Description = pdf.Description,
                    }).ToArray(),
                };

                // Messages is set to an empty array on the new object too, keeping it non-null for
                // the caller's checks.
                result.TAData.Messages = messages.ToArray();
            }
            catch (Exception e)
            {
                result.AddError(new ErrorItem { Severity = "error", Source = "OCS", Code = (int)ErrorCodes.Shipment_PostAnalysis_failed, Message = "Shipment was gotten okayish, but we failed to extract the result, check log to see raw message.\r\n" + e.Message });
            }
        }

        /// <summary>
        /// Same as StoredShipmentHandleErrorBadRequest400, but parses the 400 body type of the
        /// shipments endpoint.
        /// </summary>
        public static OCSShipOrderResult ShipmentHandleErrorBadRequest400(OCSShipOrderResult result, string jsonresultstring)
        {
            var error = new ErrorItem { Source = "TA", Severity = "error", Code = (int)ErrorCodes.ShipmentError_MissingData, Message = "" };
            result.AddError(error);

            try
            {
                var jsonresult = UnifaunService.PreparedShipmentResponse400.PreparedShipmentResponse400.FromJson(jsonresultstring);
                error.Message = jsonresult.Message;
            }
            catch (Exception e)
            {
                error.Message = "Unexpectedly failed to extract reason for the failure, check log to see raw message.\r\n" + e.Message;
            }

            return result;
        }

        /// <summary>
        /// Counterpart of StoredShipmentHandleErrorInternalServer for the shipments endpoint: the
        /// item is added only when the body parses, next to the generic 500 error the caller
        /// already added.
        /// </summary>
        public static OCSShipOrderResult ShipmentHandleErrorInternalServer(OCSShipOrderResult result, string jsonresultstring)
        {
            var error = new ErrorItem { Source = "TA", Severity = "error", Code = (int)ErrorCodes.Shipment_UnifaunInternalServerError, Message = "" };

            try
            {
                var jsonresult = UnifaunService.PreparedShipmentResponse500.PreparedShipmentResponse500.FromJson(jsonresultstring);
                error.Message = jsonresult.Message;
                result.AddError(error);
            }
            catch (Exception e)
            {
                error.Message = "Unexpectedly failed to extract reason for the failure, check log to see raw message.\r\n" + e.Message;
            }
            return result;
        }

        /// <summary>
        /// Turns a 422 body into one Unifaun_ShipmentErrors item. Entries of type "ignorable" are
        /// skipped; each other entry becomes location, colon, message, using the field when the
        /// location is blank, and the parts are joined with ". ". Entries with location "a" and
        /// message "x", and with blank location, field "b" and message "y", give "a: x. b: y"; with
        /// no kept entries the message stays empty.
        /// </summary>
        public static OCSShipOrderResult HandleErrorBadRequest422(OCSShipOrderResult result, string jsonresultstring)
        {
            var error = new ErrorItem { Source = "TA", Severity = "error", Code = (int)ErrorCodes.Unifaun_ShipmentErrors, Message = "" };
            result.AddError(error);

            try
            {
                // The query is lazy and runs inside string.Join, so a failure while reading
                // entries is still caught below.
                var jsonresult = UnifaunService.ShipmentResponse422.Anonymous.FromJson(jsonresultstring)
                    .Where(m => m.Type != "ignorable")
                    .Select(m => (string.IsNullOrWhiteSpace(m.Location) ? m.Field : m.Location) + ": " + m.Message)
                   ;
                error.Message = string.Join(". ", jsonresult);
            }
            catch (Exception e)
            {
                error.Message = "Unexpectedly failed to extract reason for the failure, check log to see raw message.\r\n" + e.Message;
            }
            return result;
        }

        /// <summary>
        /// Counterpart of CreateUnifaunPreparedStoredShipment for the shipment flow, with an added
        /// SetPDFConfig step; the same kinds of exceptions reach the caller.
        /// </summary>
        public UnifaunPreparedShipmentModel CreateUnifaunPreparedShipment(OCSShipment feshipment)
        {
            ShipmentModel = new UnifaunPreparedShipmentModel();

            SetShipmentInfo(feshipment);
            // SetPDFConfig reads only the printer settings, so its place in the order doesn't
            // depend on the other steps.
            SetPDFConfig(feshipment);
            SetSender(feshipment);
            SetSenderReferences(feshipment);
            SetReceiver(feshipment);
            SetReceiverReferences(feshipment);
            SetService(feshipment);
            SetParcels(feshipment);
            SetOptions(feshipment);
            SetAddOns(feshipment);
            SetCustomsDeclaration(feshipment);

            return ShipmentModel;
        }

        /// <summary>
        /// Same rules as SetStoredCustomsDeclaration, written into ShipmentModel.Shipment: both an
        /// invoice number and a receiver country other than the default are required, ParcelCount
        /// is the number of items, and missing line weights become 0.05.
        /// </summary>
        private void SetCustomsDeclaration(OCSShipment feshipment)
        {
            if (
                !string.IsNullOrWhiteSpace(feshipment.CustomsDeclaration.InvoiceNo) && feshipment.Recv.CountryCode != SettingsModel.Instance.DefaultCountryCode)
            {
                var printSets = GetPrintSet(feshipment);

                ShipmentModel.Shipment.CustomsDeclaration = new UnifaunService.PreparedShipmentRequest.CustomsDeclaration
                {
                    Sender = null,
                    Receiver = null,
                    InvoiceNo = feshipment.CustomsDeclaration.InvoiceNo,
                    CurrencyCode = feshipment.CustomsDeclaration.Currency,
                    DeclarantDate = feshipment.CustomsDeclaration.Date.ToString("yyyy-MM-dd"),
                    ParcelCount = feshipment.Items.Count(),
                    PrintSet = printSets != null ? new ObservableCollection<string>() { printSets } : null,
                    TermCode = feshipment.CustomsDeclaration.SaleTermCode,
                    ImportExportType = feshipment.CustomsDeclaration.ImportExportType
                };


                ShipmentModel.Shipment.CustomsDeclaration.Lines = new ObservableCollection<UnifaunService.PreparedShipmentRequest.Anonymous10>();
                foreach (var ocsCustomsLine in feshipment.CustomsDeclaration.Lines)
                {
                    var line = new UnifaunService.PreparedShipmentRequest.Anonymous10()
                    {
                        Copies = (int)ocsCustomsLine.Copies,
                        ValuesPerItem = true,
                        StatNo = ocsCustomsLine.CommodityCode,
                        Contents = ocsCustomsLine.Content,
                        SourceCountryCode = ocsCustomsLine.CountryOfOrigin,
                        NetWeight = ocsCustomsLine.Weight ?? 0.05,
                        GrossWeight = ocsCustomsLine.Weight ?? 0.05,
                        Value = ocsCustomsLine.Value ?? 0,
                        Procedure = "Standard",
                        OtherUnit = ocsCustomsLine.Unit,
                        OtherQuantity = ocsCustomsLine.OtherQuantity,
                    };

                    ShipmentModel.Shipment.CustomsDeclaration.Lines.Add(line);
                }
            }
        }

        /// <summary>
        /// Same mapping as SetStoredAddOns; the strict boolean parsing and culture-dependent number
        /// parsing apply here too, and their exceptions leave CreateUnifaunPreparedShipment.
        /// </summary>
        private void SetAddOns(OCSShipment feshipment)
        {
            if (feshipment.Addons != null)
            {
                var acitveAddons = feshipment.Addons.Where(q => q.IsActive);

                if (!acitveAddons.Any())
                {
                    return;
                }
                ShipmentModel.Shipment.Service.Addons = new ObservableCollection<UnifaunService.PreparedShipmentRequest.Anonymous8>();
                foreach(var e in acitveAddons)
                {
                    var addon = new UnifaunService.PreparedShipmentRequest.Anonymous8()
                    {
                        Id = e.Id,
                    };

                    if (!string.IsNullOrWhiteSpace(e.Email))
                    {
                        addon.Email = e.Email;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Account))
                    {
                        addon.Account = e.Account;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Bank))
                    {
                        addon.Bank = e.Bank;
                    }
                    if (!string.IsNullOrWhiteSpace(e.CargoFlight))
                    {
                        addon.CargoFlight = Convert.ToBoolean(e.CargoFlight);
                    }
                    if (!string.IsNullOrWhiteSpace(e.Confirmation))
                    {
                        addon.Confirmation = Convert.ToBoolean(e.Confirmation);
                    }
                    if (!string.IsNullOrWhiteSpace(e.ConfirmationMisc))
                    {
                        addon.ConfirmationMisc = e.ConfirmationMisc;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Contact))
                    {
                        addon.Contact = e.Contact;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Currency))
                    {
                        addon.CurrencyCode = e.Currency;
                    }
                    if (!string.IsNullOrWhiteSpace(e.CustomerNo))
                    {
                        addon.CustNo = e.CustomerNo;
                    }
                    if (!string.IsNullOrWhiteSpace(e.CustomerNoIssueNo))
                    {
                        addon.CustNoIssuerCode = e.CustomerNoIssueNo;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Date))
                    {
                        addon.Date = e.Date;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Declarant))
                    {
                        addon.Declarant = e.Declarant;
                    }
                    if (!string.IsNullOrWhiteSpace(e.DocumentType))
                    {
                        addon.DocumentType = e.DocumentType;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Email))
                    {
                        addon.Email = e.Email;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Length))
                    {
                        addon.Length = Convert.ToDouble(e.Length);
                    }
                    if (!string.IsNullOrWhiteSpace(e.Misc))
                    {
                        addon.Misc = e.Misc;
                    }
                    if (!string.IsNullOrWhiteSpace(e.MiscType))
                    {
                        addon.MiscType = e.MiscType;
                    }
                    if (!string.IsNullOrWhiteSpace(e.MaxTemp))
                    {
                        addon.TempMax = Convert.ToDouble(e.MaxTemp);
                    }
                    if (!string.IsNullOrWhiteSpace(e.MinTemp))
                    {
                        addon.TempMin = Convert.ToDouble(e.MinTemp);
                    }
                    if (!string.IsNullOrWhiteSpace(e.PassengerFlight))
                    {
                        addon.PassengerFlight = Convert.ToBoolean(e.PassengerFlight);
                    }
                    if (!string.IsNullOrWhiteSpace(e.Reference))
                    {
                        addon.Reference = e.Reference;
                    }
                    if (!string.IsNullOrWhiteSpace(e.ReferenceType))
                    {
                        addon.ReferenceType = e.ReferenceType;
                    }

                    if (!string.IsNullOrWhiteSpace(e.Text1))
                    {
                        addon.Text1 = e.Text1;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Text10))
                    {
                        addon.Text10 = e.Text10;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Text2))
                    {
                        addon.Text2 = e.Text2;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Text3))
                    {
                        addon.Text3 = e.Text3;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Text4))
                    {
                        addon.Text4 = e.Text4;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Text5))
                    {
                        addon.Text5 = e.Text5;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Text6))
                    {
                        addon.Text6 = e.Text6;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Text7))
                    {
                        addon.Text7 = e.Text7;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Text8))
                    {
                        addon.Text8 = e.Text8;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Text9))
                    {
                        addon.Text9 = e.Text9;
                    }
                    if (!string.IsNullOrWhiteSpace(e.TimeFrom))
                    {
                        addon.TimeFrom = e.TimeFrom;
                    }
                    if (!string.IsNullOrWhiteSpace(e.TimeTo))
                    {
                        addon.TimeTo = e.TimeTo;
                    }
                    if (!string.IsNullOrWhiteSpace(e.Width))
                    {
                        addon.Width = Convert.ToDouble(e.Width);
                    }

                    ShipmentModel.Shipment.Service.Addons.Add(addon);
                }
            }
        }

        /// <summary>
        /// Agent is set only for a non-null source agent with a non-blank QuickId.
        /// </summary>
        private void SetOptions(OCSShipment feshipment)
        {
            if (!(feshipment.Agent == null || string.IsNullOrWhiteSpace(feshipment.Agent.QuickId)))
            {
                ShipmentModel.Shipment.Agent = new UnifaunService.PreparedShipmentRequest.Agent()
                {
                    QuickId = feshipment.Agent.QuickId
                };
            }
        }

        /// <summary>
        /// Builds one parcel per item as SetStoredParcels does, but every measurement except
        /// loading meters always gets a value, and DangerousGoods is set to null explicitly.
        /// </summary>
        private void SetParcels(OCSShipment feshipment)
        {
            ShipmentModel.Shipment.Parcels = new ObservableCollection<UnifaunService.PreparedShipmentRequest.Anonymous6>();
            foreach (var kolliItem in feshipment.Items)
            {
                var parcel = new UnifaunService.PreparedShipmentRequest.Anonymous6()
                {
                    ValuePerParcel = false,
                    PackageCode = kolliItem.PackageCode,
                    PackageText = kolliItem.PackageText,
                    CustomLabelText1 = kolliItem.Custom1,
                    CustomLabelText2 = kolliItem.Custom2,
                    CustomLabelText3 = kolliItem.Custom3,
                    CustomLabelText4 = kolliItem.Custom4,
                    CustomLabelText5 = kolliItem.Custom5,
                    Contents = kolliItem.ContentText,
                    Marking = kolliItem.Marking,
                    Reference = kolliItem.Reference,
                    Copies = kolliItem.Quantity ?? 1,
                    DangerousGoods = null,
                };

                // Same "PUA" minimum of 0.15 as in the stored flow; it is applied before the
                // default below, so a "PUA" item without a weight gets 0.15, not 0.001.
                double? weight = (feshipment.ProductCode == "PUA" && (kolliItem.Weight == null || kolliItem.Weight < 0.15)) ? 0.15 : kolliItem.Weight;

                // Missing measurements fall back to fixed defaults: volume 0.001, weight 0.001,
                // height 0.035, width 0.11 and length 0.15. A non-"PUA" item without a weight is
                // therefore sent with 0.001, which passes the nonzero-weight filter in
                // SendUnifaunPreparedShipment.
                parcel.Volume = kolliItem.Volume != null ? (double)kolliItem.Volume : 0.001;
                parcel.Weight = weight != null ? (double)weight : 0.001;
                parcel.Height = kolliItem.Height != null ? (double)kolliItem.Height : 0.035;
                parcel.Width = kolliItem.Width != null ? (double)kolliItem.Width : 0.11;
                parcel.Length = kolliItem.Length != null ? (double)kolliItem.Length : 0.15;

                // Loading meters alone have no default and are set only when SQM is present.
                if (kolliItem.SQM != null)
                {
                    parcel.LoadingMeters = (double)kolliItem.SQM;
                }

                ShipmentModel.Shipment.Parcels.Add(parcel);
            }
        }

        /// <summary>
        /// Chooses output media from the printer settings. A label format other than Pdf takes
        /// Target1Media, using its key or "thermo-se" when the key is blank. A document format
        /// other than Pdf then takes Target1Media if that is still empty and Target2Media
        /// otherwise, using its key or "laser-a4".
        /// </summary>
        private void SetPDFConfig(OCSShipment feshipment)
        {
            if (PrinterSettingsModel.Instance.PrintLabelFormat != PrinterSettingsModel.PrintLabelFormats.Pdf)
            {
                string labelFormat = PrinterSettingsModel.Instance.PrintLabelFormatAsKey;

                ShipmentModel.PdfConfig.Target1Media = String.IsNullOrWhiteSpace(labelFormat) ? "thermo-se" : labelFormat;
            }

            // Both formats non-PDF with blank keys give Target1Media "thermo-se" and Target2Media
            // "laser-a4"; only the document format non-PDF gives Target1Media "laser-a4"; both PDF
            // leave both media as the model created them.
            if (PrinterSettingsModel.Instance.PrintDocFormat != PrinterSettingsModel.PrintDocFormats.Pdf)
            {
                string labelFormat = PrinterSettingsModel.Instance.PrintDocFormatAsKey;

                string docFormat = String.IsNullOrWhiteSpace(labelFormat) ? "laser-a4" : labelFormat;

                if (String.IsNullOrWhiteSpace(ShipmentModel.PdfConfig.Target1Media))
                {
                    ShipmentModel.PdfConfig.Target1Media = docFormat;
                }
                else
                {
                    ShipmentModel.PdfConfig.Target2Media = docFormat;
                }
            }
        }

        /// <summary>
        /// Like SetStoredReceiver, but this variant also copies State; a QuickId still replaces
        /// every address field.
        /// </summary>
        private void SetReceiver(OCSShipment feshipment)
        {
            var receiver = ShipmentModel.Shipment.Receiver;
            var feReceiver = feshipment.Recv;

            if (!string.IsNullOrWhiteSpace(feReceiver.QuickId))
            {
                receiver.QuickId = feReceiver.QuickId;
                return;
            }

            receiver.Address1 = feReceiver.Address1;
            receiver.Address2 = feReceiver.Address2;
            receiver.City = feReceiver.City;
            receiver.Zipcode = feReceiver.ZipCode.Replace(" ", String.Empty);
            receiver.Contact = feReceiver.Contact;
            receiver.Country = feReceiver.CountryCode;
            receiver.State = feReceiver.State;
            receiver.DoorCode = feReceiver.DoorCode;
            receiver.Email = feReceiver.Email;
            receiver.Fax = feReceiver.Fax;
            receiver.Mobile = feReceiver.Mobile;
            receiver.Name = feReceiver.Title;
            receiver.OrgNo = feReceiver.OrganisationNo;
            receiver.Phone = feReceiver.Phone;

            if (!string.IsNullOrWhiteSpace(feReceiver.VatNo))
            {
                receiver.VatNo = feReceiver.VatNo;
            }
        }

        /// <summary>
        /// Copies the receiver reference as it is, blank or not.
        /// </summary>
        private void SetReceiverReferences(OCSShipment feshipment)
        {
            ShipmentModel.Shipment.ReceiverReference = feshipment.Recv.ReferenceText;
        }

        /// <summary>
        /// Same QuickId rule and field mapping as SetStoredSender, written into
        /// ShipmentModel.Shipment.Sender.
        /// </summary>
        private void SetSender(OCSShipment feshipment)
        {
            var sender = ShipmentModel.Shipment.Sender;
            var feSender = feshipment.Sender;

            if (!string.IsNullOrWhiteSpace(feshipment.Sender.QuickId))
            {
                sender.QuickId = feshipment.Sender.QuickId;
                return;
            }

            sender.Address1 = feSender.Address1;
            sender.Address2 = feSender.Address2;
            sender.City = feSender.City;
            sender.Contact = feSender.Contact;
            sender.Country = feSender.CountryCode;
            sender.DoorCode = feSender.DoorCode;
            sender.Email = feSender.Email;
            sender.Fax = feSender.Fax;
            sender.Mobile = feSender.Mobile;
            sender.Name = feSender.Title;
            sender.OrgNo = feSender.OrganisationNo;
            sender.Phone = feSender.Phone;
            sender.VatNo = feSender.VatNo;
            sender.Zipcode = feSender.ZipCode.Replace(" ", String.Empty);
        }

        /// <summary>
        /// Same logic as SetStoredSenderReferences: the reference text is set only when non-blank,
        /// and a dispatcher customer number requires the product to appear in ServiceDict,
        /// otherwise the method logs and rethrows.
        /// </summary>
        private void SetSenderReferences(OCSShipment feshipment)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(feshipment.Sender.ReferenceText))
                {
                    ShipmentModel.Shipment.SenderReference = feshipment.Sender.ReferenceText;
                }
                if (!string.IsNullOrWhiteSpace(feshipment.Sender.DispatcherCustomerNo))
                {
                    if (!KodlistorHelper.Instance.ServiceDict.ContainsKey(feshipment.ProductCode))
                    {
                        throw new Exception(Translations.ERR_MISSING_TRANSPORTER_FOR_PRODUCT);
                    }
                    var firstPartnerItem = KodlistorHelper.Instance.ServiceDict[feshipment.ProductCode].First();
                    ShipmentModel.Shipment.SenderPartners = new ObservableCollection<UnifaunService.PreparedShipmentRequest.Anonymous>() {
                        new UnifaunService.PreparedShipmentRequest.Anonymous() {
                            Id = firstPartnerItem.PartnerCode, CustNo = feshipment.Sender.DispatcherCustomerNo
                        }
                    };
                }
            }
            catch (Exception e)
            {
                Logger.Error("SetSenderReferences failed", e);
                throw;
            }
        }

        /// <summary>
        /// Sets the product code as the service Id and marks it a normal shipment; failures are
        /// logged and rethrown.
        /// </summary>
        private void SetService(OCSShipment feshipment)
        {
            try
            {
                ShipmentModel.Shipment.Service.Id = feshipment.ProductCode;
                ShipmentModel.Shipment.Service.NormalShipment = true;
            }
            catch (Exception e)
            {
                Logger.Error("SetService failed", e);
                throw;
            }
        }

        /// <summary>
        /// Header fields as in SetStoredShipmentInfo, written into ShipmentModel.Shipment: OrderNo
        /// is always set and the rest only when present.
        /// </summary>
        private void SetShipmentInfo(OCSShipment feshipment)
        {
            ShipmentModel.Shipment.OrderNo = feshipment.OrderNo.ToString();
            if (feshipment.ShipDate != null)
            {
                ShipmentModel.Shipment.ShipDate = feshipment.ShipDate.Value;
            }
            if (!string.IsNullOrWhiteSpace(feshipment.GoodsDescription))
            {
                ShipmentModel.Shipment.GoodsDescription = feshipment.GoodsDescription;
            }
            if (!string.IsNullOrWhiteSpace(feshipment.DeliveryInstructions1))
            {
                ShipmentModel.Shipment.FreeText1 = feshipment.DeliveryInstructions1;
            }
            if (!string.IsNullOrWhiteSpace(feshipment.DeliveryInstructions2))
            {
                ShipmentModel.Shipment.FreeText2 = feshipment.DeliveryInstructions2;
            }
            if (!string.IsNullOrWhiteSpace(feshipment.Delivery_TermsCode))
            {
                ShipmentModel.Shipment.TermsCode = feshipment.Delivery_TermsCode;
            }

            if (!string.IsNullOrWhiteSpace(feshipment.Favorite))
            {
                ShipmentModel.Shipment.Favorite = feshipment.Favorite;
            }
        }
    }
}
