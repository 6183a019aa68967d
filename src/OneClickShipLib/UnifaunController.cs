/*
 * Calls a shipping service's REST endpoints to delete shipments, fetch label PDFs and prices, and
 * list partner services, and keeps each order's shipment and parcel numbers in the accounting
 * system in step. Most calls record failures as ErrorItem entries on a shared OCSShipOrderResult
 * instead of throwing, and the fetch steps update that same result in place through
 * result.TAData.Pdfs. GetPartnersServices is the exception: it logs and rethrows. DownloadPdfFiles
 * picks either one bulk PDF request or one request per PDF href, then writes each Base64 PDF to
 * disk. StoreShipmentNoInVisma and RemoveShipmentNoInVisma write or clear the numbers in order
 * remarks and parcel rows according to the SaveShipmentNo setting. DeleteShipment clears them only
 * after the service answers NoContent.
 */
using log4net;
using Newtonsoft.Json;
using OneClickShipLib.Controllers;
using OneClickShipLib.Helpers;
using OneClickShipLib.Models;
using OneClickShipLib.Settings;
using OneClickShipLib.Unifaun;
using OneClickShipSvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using UnifaunService.ShipmentPdfsGetResponse200;
using UnifaunService.ShipmentResponse400;
using UnifaunService.ShipmentResponse500;

namespace OneClickShipLib
{
	/// <summary>
	/// Every member is static, so the only state is the OCSShipOrderResult passed between calls and
	/// the SettingsModel.Instance settings read on each use.
	/// </summary>
	public class UnifaunController
    {
		/// <summary>
		/// The logger is named after the declaring type, found by reflection on the running member.
		/// </summary>
		public static readonly ILog Logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		#region Error codes

		/// <summary>
		/// Error code for identifying error at OneClickShip.
		/// </summary>
		public enum ErrorCodes
		{
			/// <summary>
			/// Of these codes, this class itself raises 100, 101, 102, 103, 2004 and 5000. The PDF
			/// and price fetches report through the Shipment_ codes, not the PDF_ ones.
			/// </summary>
			ShipmentError_MissingData = 100,
			Shipment_UnifaunInternalServerError = 101,
			Shipment_Unhandled_responsecode = 102,
			Shipment_Unifaun_NO_CONTENT = 103,

			PDF_Unhandled_responsecode = 104,
			PDF_Unifaun_NO_CONTENT = 105,

			Shipment_Missing_Recv_CountryCode = 2001,
			Shipment_Missing_ProductCode = 2002,
			Shipment_UnifaunErrorMessage = 2003,
			Shipment_PostAnalysis_failed = 2004,

			ShipmentError_InvalidData = 2005,
			Shipment_SerializationFailed = 2006,

			Unknown = 5000,
			Unifaun_ShipmentErrors = 5001,
			Unifaun_ShipmentWarnings = 5002,
		}
		#endregion

		#region Shipment

		/// <summary>
		/// The shipmentId is appended as a path segment to the base URI of the chosen method.
		/// Returns an empty string on success. On any status other than NoContent it returns the
		/// response body. It also returns an empty string if reading that body throws. A 200 OK
		/// therefore counts as a failure here.
		/// </summary>
		internal static async Task<string> DeleteShipment(UnifaunMethods unifaunMethod, string shipmentId, string shipmentNo, long orderNo) {

			var uriForDeletion = new Uri(UnifaunHelper.GetMethodUri(unifaunMethod).ToString() + "/" + shipmentId);
			using (HttpClient cli = UnifaunHelper.GetDefaultClient()) {
				// The shipment number is removed from the accounting system only after the delete
				// request has succeeded, so a failed delete keeps the order's number. Passing null
				// for result means errors there are only logged.
				var res = await cli.DeleteAsync(uriForDeletion);
				
				// NoContent is ok = element deleted
				if (res.StatusCode != HttpStatusCode.NoContent) {
					try {
						var statusMessage = await res.Content.ReadAsStringAsync();
						Logger.Error("Failed to delete shipment " + statusMessage);
						return statusMessage;
					} catch {
					}
				} else {
					// Reached only on NoContent. With a blank shipmentNo or an orderNo below 1,
					// the removal returns without touching the accounting system.
					RemoveShipmentNoInVisma(null,shipmentNo, orderNo);
				}

				return string.Empty;
			}
		}


		#endregion


		#region Pdfs

		/// <summary>
		/// The hrefs are read from result.TAData.Pdfs before either fetch runs. The fetch then
		/// replaces or refills that array, so documents must be read afterwards.
		/// </summary>
		protected static async Task DownloadPdfFiles(OCSShipOrderResult result, string pdfPath) {

			// Throws if any href has fewer than seven '/'-separated segments. That exception is
			// not caught here and reaches the caller.
			var sendningIDs = GetSendningId_FromPdfHref(result.TAData.Pdfs.Select(x => x.Href).ToList());

			//if any shipment id != first shipment id and not empty
			if (sendningIDs.Where(x=>x != sendningIDs.FirstOrDefault()).Any()) {
				await GetPDFsWithReturns(result);
			} else {
				await GetPDFs(result);
			}

			var shipmentNo = result.TAData.ShipmentNo;
			var documents = result.TAData.Pdfs;
			// An empty list also covers a fetch that failed and left Pdfs empty; its errors are
			// already on the result.
			if(!documents.Any()) {
				Logger.Warn("Shipment was sent okayish, but no pdf files to download for shipmentNo " + shipmentNo);
				return;
			}

			if (!System.IO.Directory.Exists(pdfPath)) {
				System.IO.Directory.CreateDirectory(pdfPath);
			}
			foreach (PDF pdfDoc in documents) {
				try {
					// The description goes into the file name unchanged. A failed decode or write
					// for one PDF is recorded as a warning and the loop moves on to the next.
					string filePath = pdfPath + "\\ShipmentNo_" + shipmentNo + "_PdfId_" + pdfDoc.Id + "_" + pdfDoc.Description + ".pdf";
					byte[] bytes = Convert.FromBase64String(pdfDoc.Pdf);
					System.IO.File.WriteAllBytes(filePath, bytes);
					Logger.Info("Created pdf file " + filePath);
				} catch (Exception ex) {
					result.AddError(new ErrorItem {
						Source = "TA", 
						Severity = "warning", 
						Code = (int)ErrorCodes.Unknown, 
						Message = "Shipment was sent okayish, but can't create pdf file with pdfId " + pdfDoc.Id + " for shipmentNo " + shipmentNo + "\r\n" + ex.Message
					});
				}
			}

			// Runs after every write attempt, including ones that failed, so it sees whatever
			// files are now in the folder.
			PDFFiles.LoadShipmentIdsFromPDFFiles();
		}

		private static List<string> GetSendningId_FromPdfHref(List<string> hrefs) {
			var sendningIDs = new List<string>();
			foreach (var item in hrefs) {
				var split = item.Split('/');
				sendningIDs.Add(split[6]);
			}
			return sendningIDs;
		}

		/// <summary>
		/// Fetches all PDFs of the shipment in one call, with the content inlined. On OK,
		/// result.TAData.Pdfs is replaced. On a failure status, an error is added and an exception
		/// is thrown, which the outer catch turns into one more error with code 2004. A 400
		/// therefore yields two items, and a 500 up to three.
		/// </summary>
		private static async Task GetPDFs(OCSShipOrderResult result) {
			string shipmentId = result.TAData.Id;

			var uriForShipmentRecord = new Uri(UnifaunHelper.GetMethodUri(UnifaunMethods.Shipments).ToString() + "/" + shipmentId + "/pdfs?inlinePdf=true");
			try {
				using (HttpClient cli = UnifaunHelper.GetDefaultClient()) {

					var res = await cli.GetAsync(uriForShipmentRecord);
					// evaluate response code.
					switch (res.StatusCode) {
						case HttpStatusCode.OK:
							var statusMessage = await res.Content.ReadAsStringAsync();
							if (Properties.Settings.Default.SerializeJSON)
								SerializeHelper.Serialize(statusMessage);

							// success info.
							ParseSuccessfullResponseForPdfs(result, statusMessage);
							break;

						case HttpStatusCode.InternalServerError:
							result.AddError(new ErrorItem { Source = "TA", Severity = "error", Code = (int)ErrorCodes.Shipment_UnifaunInternalServerError, Message = string.Format("No content error. Probably a faulty message, Response was {0}", res.StatusCode) });
							var bs = await res.Content.ReadAsStringAsync();
							if (Properties.Settings.Default.SerializeJSON)
								SerializeHelper.Serialize(bs);
							// Adds a second 101 item, holding the service's message, only when the
							// body parses as a 500 response.
							HandleErrorInternalServer(result, bs);
							throw new Exception("GetPDFs: Internal server error");

						// Bad request.
						case HttpStatusCode.BadRequest:
							var badRequestStatusMessage = await res.Content.ReadAsStringAsync();
							if (Properties.Settings.Default.SerializeJSON)
								SerializeHelper.Serialize(badRequestStatusMessage);
							HandleErrorBadRequest400(result, badRequestStatusMessage);
							throw new Exception("GetPDFs: Bad request");

						// no content.
						case HttpStatusCode.NoContent:
							result.AddError(new ErrorItem { Source = "TA", Severity = "error", Code = (int)ErrorCodes.Shipment_Unifaun_NO_CONTENT, Message = string.Format("No content error. Probably a faulty message, Response was {0}", res.StatusCode) });
							throw new Exception("GetPDFs: No content");

						default:
							result.AddError(new ErrorItem { Source = "TA", Severity = "error", Code = (int)ErrorCodes.Shipment_Unhandled_responsecode, Message = string.Format("Unknown error. Response was {0}", res.StatusCode) });
							throw new Exception("GetPDFs: Unknown error");
					}
				}
			} catch (Exception ex) {
				result.AddError(new ErrorItem { Severity = "error", Source = "OCS", Code = (int)ErrorCodes.Shipment_PostAnalysis_failed, Message = "We failed to extract PDF files, check log to see raw message.\r\n" + ex.Message });
			}
		}

		/// <summary>
		/// Iterates over a copy, because each successful response reassigns result.TAData.Pdfs
		/// inside the loop. Each href is fetched on its own; a failure records errors for that href
		/// and the loop moves on to the next one.
		/// </summary>
		private static async Task GetPDFsWithReturns(OCSShipOrderResult result) {
			foreach (var pdf in result.TAData.Pdfs.ToList()) {
				var uriForShipmentRecord = new Uri(GetHrefFromPdf(pdf.Href) + "?inlinePdf=true");
				try {
					using (HttpClient cli = UnifaunHelper.GetDefaultClient()) {

						var res = await cli.GetAsync(uriForShipmentRecord);
						// evaluate response code.
						switch (res.StatusCode) {
							case HttpStatusCode.OK:
								var statusMessage = await res.Content.ReadAsStringAsync();
								if (Properties.Settings.Default.SerializeJSON)
									SerializeHelper.Serialize(statusMessage);

								// success info.
								ParseSuccessfullResponseForPdfs_MergeReturn(result, statusMessage);
								break;

							case HttpStatusCode.InternalServerError:
								result.AddError(new ErrorItem { Source = "TA", Severity = "error", Code = (int)ErrorCodes.Shipment_UnifaunInternalServerError, Message = string.Format("No content error. Probably a faulty message, Response was {0}", res.StatusCode) });
								var bs = await res.Content.ReadAsStringAsync();
								if (Properties.Settings.Default.SerializeJSON)
									SerializeHelper.Serialize(bs);
								HandleErrorInternalServer(result, bs);
								throw new Exception("GetPDFs: Internal server error");

							// Bad request.
							case HttpStatusCode.BadRequest:
								var badRequestStatusMessage = await res.Content.ReadAsStringAsync();
								if (Properties.Settings.Default.SerializeJSON)
									SerializeHelper.Serialize(badRequestStatusMessage);
								HandleErrorBadRequest400(result, badRequestStatusMessage);
								throw new Exception("GetPDFs: Bad request");

							// no content.
							case HttpStatusCode.NoContent:
								result.AddError(new ErrorItem { Source = "TA", Severity = "error", Code = (int)ErrorCodes.Shipment_Unifaun_NO_CONTENT, Message = string.Format("No content error. Probably a faulty message, Response was {0}", res.StatusCode) });
								throw new Exception("GetPDFs: No content");

							default:
								result.AddError(new ErrorItem { Source = "TA", Severity = "error", Code = (int)ErrorCodes.Shipment_Unhandled_responsecode, Message = string.Format("Unknown error. Response was {0}", res.StatusCode) });
								throw new Exception("GetPDFs: Unknown error");
						}
					}
				} catch (Exception ex) {
					result.AddError(new ErrorItem { Severity = "error", Source = "OCS", Code = (int)ErrorCodes.Shipment_PostAnalysis_failed, Message = "We failed to extract PDF files, check log to see raw message.\r\n" + ex.Message });
				}
			}
		}

		private static string GetHrefFromPdf(string href) {
			var split = href.Split('/');
			var sb = new StringBuilder();
			foreach (var item in split) {
				if (item == split.LastOrDefault()) {
					break;
				}
				sb.Append(item);
				sb.Append("/");
			}
			return sb.ToString().TrimEnd('/');
		}
		/// <summary>
		/// Copies inline PDF content only onto existing entries with the same Id. Returned PDFs
		/// with no matching Id are dropped, and entries with no match keep their current content.
		/// The copied list holds the same PDF objects, so the updates are visible through
		/// result.TAData.Pdfs as well.
		/// </summary>
		private static void ParseSuccessfullResponseForPdfs_MergeReturn(OCSShipOrderResult result, string jsonResponse) {
			var prevPdfs = result.TAData.Pdfs.ToList();
			if (Properties.Settings.Default.SerializeJSON)
				SerializeHelper.Serialize(jsonResponse);
			try {
				foreach (var item in Anonymous.FromJson(jsonResponse)
								.Select(pdf => new PDF {
									Href = pdf.Href,
									Id = pdf.Id,
									Description = pdf.Description,
									Pdf = pdf.Pdf
								})
								.ToList()) {
					//still have hrefs after return operation
					var prevItem = prevPdfs.Where(x => x.Id == item.Id).FirstOrDefault();
					if (prevItem != null) {
						prevItem.Pdf = item.Pdf;
					}
				}
				// Reassigned only when the whole response parsed. On an exception the array is
				// left as it was, although earlier matches may already have been updated.
				result.TAData.Pdfs = prevPdfs.ToArray();
			} catch (Exception ex) {
				result.AddError(new ErrorItem { Severity = "error", Source = "OCS", Code = (int)ErrorCodes.Shipment_PostAnalysis_failed, Message = "Shipment was sent okayish, but we failed to extract the PDF files, check log to see raw message.\r\n" + ex.Message });
			}
		}

		#endregion

		#region Prices

		/// <summary>
		/// A null TAData gives a null order number, which concatenation turns into an empty string
		/// inside the JSON body.
		/// </summary>
		internal static async Task GetPrices(OCSShipOrderResult result) {

			string orderNo = result.TAData?.OrderNo;
			var postJson = "{\"shipment\": {\"orderNo\": \"" + orderNo + "\"}}";


            Uri uri = UnifaunHelper.GetMethodUri(UnifaunMethods.Prices);
			try {
				using (HttpClient cli = UnifaunHelper.GetDefaultClient()) {

                    var res = await cli.PostAsync(uri, new StringContent(postJson, Encoding.UTF8, "application/json"));
					// evaluate response code.
					switch (res.StatusCode) {
						case HttpStatusCode.OK:
							var statusMessage = await res.Content.ReadAsStringAsync();
							if (Properties.Settings.Default.SerializeJSON)
								SerializeHelper.Serialize(statusMessage);
							// The OK body goes to the same parser used for PDF lists, so
							// result.TAData.Pdfs is replaced with whatever that parser yields.
							ParseSuccessfullResponseForPdfs(result, statusMessage);
							break;

						case HttpStatusCode.InternalServerError:
							result.AddError(new ErrorItem { Source = "TA", Severity = "error", Code = (int)ErrorCodes.Shipment_UnifaunInternalServerError, Message = string.Format("No content error. Probably a faulty message, Response was {0}", res.StatusCode) });
							var statusMessageISRO = await res.Content.ReadAsStringAsync();
							if (Properties.Settings.Default.SerializeJSON)
								SerializeHelper.Serialize(statusMessageISRO);
							HandleErrorInternalServer(result, statusMessageISRO);
							throw new Exception("GetPrices: Internal server error");

						// Bad request.
						case HttpStatusCode.BadRequest:
							var badRequestStatusMessage = await res.Content.ReadAsStringAsync();
							if (Properties.Settings.Default.SerializeJSON)
								SerializeHelper.Serialize(badRequestStatusMessage);
							HandleErrorBadRequest400(result, badRequestStatusMessage);
							throw new Exception("GetPrices: Bad request");

						// no content.
						case HttpStatusCode.NoContent:
							result.AddError(new ErrorItem { Source = "TA", Severity = "error", Code = (int)ErrorCodes.Shipment_Unifaun_NO_CONTENT, Message = string.Format("No content error. Probably a faulty message, Response was {0}", res.StatusCode) });
							throw new Exception("GetPrices: No content");

						default:
							result.AddError(new ErrorItem { Source = "TA", Severity = "error", Code = (int)ErrorCodes.Shipment_Unhandled_responsecode, Message = string.Format("Unknown error. Response was {0}", res.StatusCode) });
							throw new Exception("GetPrices: Unknown error");
					}
				}
			} catch (Exception ex) {
				result.AddError(new ErrorItem { Severity = "error", Source = "OCS", Code = (int)ErrorCodes.Shipment_PostAnalysis_failed, Message = "We failed to extract prices, check log to see raw message.\r\n" + ex.Message });
			}

		}

		#endregion

		#region Get account status

		/// <summary>
		/// Setting Query replaces any query string already on the method URI with only the language
		/// parameter. On OK the raw JSON is returned. Every other status throws, and so does a
		/// network failure; all are logged and rethrown to the caller.
		/// </summary>
		public static async Task<string> GetPartnersServices(string language = "sv") {
			try {

				UriBuilder uriBuilder = new UriBuilder( UnifaunHelper.GetMethodUri(UnifaunMethods.PartnersServices) );
				uriBuilder.Query = $"language={language}";

				using (HttpClient cli = UnifaunHelper.GetDefaultClient()) {

                    var res = await cli.GetAsync(uriBuilder.Uri);
					switch (res.StatusCode) {
						case HttpStatusCode.OK:
							var statusMessage = await res.Content.ReadAsStringAsync();
							if (Properties.Settings.Default.SerializeJSON)
								SerializeHelper.Serialize(statusMessage);
							return statusMessage;
						// Internal server error.
						case HttpStatusCode.InternalServerError:
							var statusMessageISRO = await res.Content.ReadAsStringAsync();
							if (Properties.Settings.Default.SerializeJSON)
								SerializeHelper.Serialize(statusMessageISRO);
							throw new Exception("Internal server error: " + statusMessageISRO);

						// Bad request.
						case HttpStatusCode.BadRequest:
							var badRequestStatusMessage = await res.Content.ReadAsStringAsync();
							if (Properties.Settings.Default.SerializeJSON)
								SerializeHelper.Serialize(badRequestStatusMessage);
							throw new Exception("Bad request: " + badRequestStatusMessage);

						// no content.
						case HttpStatusCode.NoContent:
							throw new Exception("No content");

						default:
							throw new Exception(string.Format("Unknown error: {0}", res.StatusCode));
					}
				}
			} catch (Exception ex) {
				Logger.Error("Failed to get metadata partners services", ex);
				throw;
			}
		}

		#endregion

		#region Parsing of successful response

		/// <summary>
		/// Replaces result.TAData.Pdfs wholesale with the parsed list. If parsing throws, the
		/// previous array stays in place and only an error is added.
		/// </summary>
		private static void ParseSuccessfullResponseForPdfs(OCSShipOrderResult result, string jsonResponse) {
			if (Properties.Settings.Default.SerializeJSON)
				SerializeHelper.Serialize(jsonResponse);
			try {
				Anonymous[] unifaunPdfs = Anonymous.FromJson(jsonResponse);
				result.TAData.Pdfs = unifaunPdfs
								.Select(pdf => new PDF {
									Href = pdf.Href,
									Id = pdf.Id,
									Description = pdf.Description,
									Pdf = pdf.Pdf
								})
								.ToArray();
			} catch (Exception ex) {
				result.AddError(new ErrorItem { Severity = "error", Source = "OCS", Code = (int)ErrorCodes.Shipment_PostAnalysis_failed, Message = "Shipment was sent okayish, but we failed to extract the PDF files, check log to see raw message.\r\n" + ex.Message });
			}
		}

		#endregion

		#region Evaluation of failed response
		/// <summary>
		/// The item is added only when the body parses as a 500 response. On a parse failure the
		/// message is set on an item that is never added, and the result is returned unchanged.
		/// </summary>
		public static OCSShipOrderResult HandleErrorInternalServer(OCSShipOrderResult result, string jsonresultstring) {
			var retVal = result;
			ErrorItem errorItem = new ErrorItem { Source = "TA", Severity = "error", Code = (int)ErrorCodes.Shipment_UnifaunInternalServerError, Message = "" };
			// Extract error message from unifaun response.
			try {
				var res500 = ShipmentResponse500.FromJson(jsonresultstring);
				errorItem.Message = res500.Message;
				retVal.AddError(errorItem);
			} catch (Exception ex) {
				errorItem.Message = "Unexpectedly failed to extract reason for the failure, check log to see raw message.\r\n" + ex.Message;
			}
			
			return retVal;
		}

		/// <summary>
		/// The item is added before parsing, so a 100 entry exists whether or not the message can
		/// be read. Its Message is filled in afterwards on the same object.
		/// </summary>
		public static OCSShipOrderResult HandleErrorBadRequest400(OCSShipOrderResult result, string jsonresultstring) {
			var retVal = result;
			ErrorItem errorItem = new ErrorItem { Source = "TA", Severity = "error", Code = (int)ErrorCodes.ShipmentError_MissingData, Message = "" };
			retVal.AddError(errorItem); // add error in case we will crash...
			// Extract error message from unifaun response.
			try {
				var res400 = ShipmentResponse400.FromJson(jsonresultstring);
				errorItem.Message = res400.Message;
			} catch (Exception ex) {
				errorItem.Message = "Unexpectedly failed to extract reason for the failure, check log to see raw message.\r\n" + ex.Message;
			}
			return retVal;
		}
		#endregion





		/// <summary>
		/// The guard reads as orderNo &lt; 1 || (blank shipmentNo &amp;&amp; no parcels), because
		/// &amp;&amp; binds tighter. Example: orderNo 5, shipmentNo "" and two parcels still
		/// proceeds. Everything inside shares one try block, so a missing order stops all later
		/// steps. Any failure becomes a -504 warning on result.VismaData instead of propagating.
		/// </summary>
		protected static void StoreShipmentNoInVisma(OCSShipOrderResult result, long orderNo) {
			var shipmentNo = result.TAData.ShipmentNo;
			var parcels = result.TAData.Parcels;
			var parcelCount = parcels.Count();

			// save no need to save shipment no
			if (orderNo < 1 || string.IsNullOrWhiteSpace(shipmentNo) && parcelCount == 0) {
				return;
			}

			// Return parcels are only logged here; nothing about them is written to the order.
			var returnParcels = parcels.Where(x => !string.IsNullOrEmpty(x.ReturnParcelNo)).ToList();
			if (returnParcels.Any()) {
				foreach (var returnParcel in returnParcels) {
					Logger.Info($"Ordernr:{orderNo} har sändningsnr:{returnParcel.ParcelNo} och returnr:{returnParcel.ReturnParcelNo}");
				}
			}

			// All order and parcel-row access below happens while this controller is alive.
			using (var authentication = new VismaController(true)) {
				try {
					if (SettingSaveShipmentNoInOrderLocalRemark) {
						using (var orderModel = new BELNOLIO.Adk.Models.Order()) {
							orderModel.AdkSortOrder = AdkNet4Wrapper.Api.ADK_SORT_ORDER.ADKSO_8;

							if (!orderModel.AdkNavFind(orderNo.ToString(), true, true)) {
								Logger.Warn(string.Format("Could not find order {0}, failed to save shipmentNo {1}", orderNo, shipmentNo));
								throw new Exception(string.Format("Could not find order {0}, failed to save shipmentNo {1}", orderNo, shipmentNo));
							}

							// Earlier shipment-number lines are stripped first, so repeated calls
							// replace the number rather than stack it. Example: label setting on,
							// a remark "Note\r\nSändningsnr: 111" and new number 222 become
							// "Note\r\nSändningsnr: 222".
							orderModel.Local_remark = RemoveShipmentNo(orderModel.Local_remark);

							var returnMark = !string.IsNullOrWhiteSpace(orderModel.Local_remark) ? Environment.NewLine : string.Empty;
							var shipmentPrefix = SettingsModel.Instance.UseLabelShipmentNoInVA ? "Sändningsnr: " : string.Empty;
							orderModel.Local_remark += returnMark + shipmentPrefix + shipmentNo;
							orderModel.UpdateRecord();
							Logger.Info(string.Format("Sparade sändningsnr {0} på order {1} i kommentarsfältet", shipmentNo, orderNo));
						}
					}

					// With KolliBatchNoAndOrderLocalRemark, both this block and the remark block
					// above run, in that order.
					if (SettingSaveShipmentNoInKolli) {
						int row = 0;
						for (int i = 0; i < parcelCount; i++) {
							using (var packModel = new BELNOLIO.Adk.Models.PackageModel()) {
								// Parcel rows are numbered from 1 and walked with their own
								// counter, so each parcel is matched to the next row. When that row
								// is missing, a new one with Quantity 1 is added for the parcel instead.
								if (packModel.AdkNavFindKolli(orderNo, ++row)) {
									if (packModel.Quantity == 1) {
										packModel.Ident = parcels[i].ParcelNo ?? string.Empty;
									} else {
										// Skips past a multi-quantity parcel row: i jumps by its
										// Quantity less one and the loop adds one more, so a row with
										// Quantity 3 at i = 0 moves the next lookup to i = 3, row
										// 2. Ident is written only on single-quantity rows;
										// multi-quantity rows get only the batch number.
										i += Convert.ToInt32(packModel.Quantity) - 1;
									}
									packModel.Batch_number = shipmentNo ?? string.Empty;
									packModel.UpdateRecord();
								} else {
									using (var packmodel = new BELNOLIO.Adk.Models.PackageModel()) {
										packmodel.Connection_document = orderNo;
										packmodel.Quantity = 1;
										packmodel.Ident = parcels[i].ParcelNo ?? string.Empty;
										packmodel.Batch_number = shipmentNo ?? string.Empty;
										packmodel.AddRecord();
									}
								}

							}
						}
					}


					// SaveShipmentNo holds one value, so this block runs only when the two blocks
					// above do not.
					if (SettingsSaveKollinNoInOrderLocalRemark) {
						List<string> shipmentNumbers = new List<string>();

						if (!string.IsNullOrWhiteSpace(shipmentNo)) {
							// If the first parcel number equals the shipment number, that number
							// is not added twice. Example: shipmentNo "S1" with parcels "P1","P2"
							// gives "S1;P1;P2". With no parcels, FirstOrDefault returns null and
							// Equals throws, which the catch records as the -504 warning.
							if (parcels.Select(x => x.ParcelNo).FirstOrDefault().Equals(shipmentNo)) {
								shipmentNumbers.AddRange(parcels.Select(x => x.ParcelNo).ToList());
							} else {
								shipmentNumbers.Add(shipmentNo);
								shipmentNumbers.AddRange(parcels.Select(x => x.ParcelNo).ToList());
							}
						} else {
							shipmentNumbers.AddRange(parcels.Select(x => x.ParcelNo).ToList());
						}

						using (var orderModel = new BELNOLIO.Adk.Models.Order()) {
							orderModel.AdkSortOrder = AdkNet4Wrapper.Api.ADK_SORT_ORDER.ADKSO_8;

							if (!orderModel.AdkNavFind(orderNo.ToString(), true, true)) {
								Logger.Warn(string.Format("Could not find order {0}, failed to save shipmentNo {1}", orderNo, shipmentNo));
								throw new Exception(string.Format("Could not find order {0}, failed to save shipmentNo {1}", orderNo, shipmentNo));
							}

							// Either replaces the whole remark or appends with a ';' separator.
							// Example: an existing remark "X" plus "S1;P1" becomes "X;S1;P1".
							if (SettingsModel.Instance.DeletePreviousTxtFromLocalRemark) {
								orderModel.Local_remark = string.Empty;
								orderModel.Local_remark = String.Join(";", shipmentNumbers.ToArray());
							} else {
								if (!string.IsNullOrWhiteSpace(orderModel.Local_remark)) {
									orderModel.Local_remark += ";" + String.Join(";", shipmentNumbers.ToArray());
								} else {
									orderModel.Local_remark = String.Join(";", shipmentNumbers.ToArray());
								}
							}

							orderModel.UpdateRecord();
							Logger.Info(string.Format("Sparade sändningsnr {0} + kollinr: {1} på order {2} i kommentarsfältet", shipmentNo, String.Join(";", shipmentNumbers.ToArray()), orderNo));
						}
					}
				} catch (Exception ex) {
					result.VismaData.Messages.Add(new VismaMessage {
						Code = -504,
						Location = "Visma, order",
						Field = "Spara sändningsnr",
						Message = ex.Message,
						Severity = "warning",
					});

					Logger.Error(string.Format("Failed to save shipmentid {0} on order {1}", shipmentNo, orderNo), ex);
				}
			}
		}
		/// <summary>
		/// Mirrors the store step in reverse. A null result is allowed; errors are then only
		/// logged.
		/// </summary>
		protected static void RemoveShipmentNoInVisma(OCSShipOrderResult result, string shipmentNo, long orderNo) {
			// save no need to save shipment no
			if (orderNo < 1 || string.IsNullOrWhiteSpace(shipmentNo)) {
				return;
			}

			using (var authentication = new VismaController(true)) {
				try {
					if (SettingSaveShipmentNoInOrderLocalRemark) {
						using (var orderModel = new BELNOLIO.Adk.Models.Order()) {
							orderModel.AdkSortOrder = AdkNet4Wrapper.Api.ADK_SORT_ORDER.ADKSO_8;

							if (!orderModel.AdkNavFind(orderNo.ToString(), true, true)) {
								Logger.Warn(string.Format("Could not find order {0}, failed to remove shipmentNo {1}", orderNo, shipmentNo));
								throw new Exception(string.Format("Could not find order {0}, failed to remove shipmentNo {1}", orderNo, shipmentNo));
							}

							// When the label setting is off, RemoveShipmentNo returns an empty
							// string, so the whole remark is cleared.
							orderModel.Local_remark = RemoveShipmentNo(orderModel.Local_remark);
							// The delivered flag is reset only when the setting asks for it and
							// the order has not been invoiced.
							if (SettingsModel.Instance.OrderSetDelivered && orderModel.Order_delivered) {
								if (!orderModel.IsOrderInvoiced()) {
									orderModel.Order_delivered = false;
								}
							}

							orderModel.UpdateRecord();
							Logger.Info(string.Format("Tog bort sändningsnr {0} på order {1} i kommentarsfältet", shipmentNo, orderNo));
						}
					}

					// Walks parcel rows from 1 until a lookup fails. Rows with no package type and
					// all weights, volumes and quantity at zero are deleted. Other rows keep their
					// data but lose their Ident and batch number.
					if (SettingSaveShipmentNoInKolli) {
						using (var packModel = new BELNOLIO.Adk.Models.PackageModel()) {
							int counter = 1;
							var isNotEmty = packModel.AdkNavFindKolli(orderNo, counter);
							while (isNotEmty) {
								if (string.IsNullOrEmpty(packModel.Package_type) && packModel.Gross_weight == 0 && packModel.Gross_volume == 0 && packModel.Net_weight == 0 && packModel.Net_volume == 0 && packModel.Quantity == 0) {
									packModel.DeleteAndForget();
								} else {
									packModel.Ident = string.Empty;
									packModel.Batch_number = string.Empty;
									packModel.UpdateRecord();
								}
								isNotEmty = packModel.AdkNavFindKolli(orderNo, ++counter);
							}
						}
					}
				} catch (Exception ex) {
					if (result != null) result.VismaData.Messages.Add(new VismaMessage {
						Code = -504,
						Location = "Visma, order",
						Field = "Ta bort sändningsnr",
						Message = ex.Message,
						Severity = "warning",
					});

					Logger.Error(string.Format("Failed to remove shipmentNo {0} on order {1}", shipmentNo, orderNo), ex);
				}
			}
		}

		/// <summary>
		/// Precedence runs from the shipment's own PrintSet, to the customs declaration's
		/// Standard_PrintSet, to SettingsModel.PrintSetDefault. Blank or whitespace values fall
		/// through to the next one.
		/// </summary>
		protected static string GetPrintSet(OCSShipment feshipment) {

			string customerPrintSet = string.IsNullOrWhiteSpace(feshipment.CustomsDeclaration.Standard_PrintSet)
										? SettingsModel.PrintSetDefault
										: feshipment.CustomsDeclaration.Standard_PrintSet;

			var feShipmentPrintSet = (string)feshipment.PrintSet;
			if (!string.IsNullOrWhiteSpace(feShipmentPrintSet)) {
				customerPrintSet = feShipmentPrintSet;
			}
			return customerPrintSet;
		}

		/// <summary>
		/// Returns an empty string when shipment-number labels are off, whatever the input.
		/// Otherwise it drops every line containing the label prefix.
		/// </summary>
		private static string RemoveShipmentNo(string value) {
			if (!SettingsModel.Instance.UseLabelShipmentNoInVA)
				return string.Empty;

			List<string> newValues = new List<string>();
			// Splits only on Environment.NewLine, so lines separated by a bare "\n" stay one item.
			// The kept lines are joined with Environment.NewLine. A null remark
			// throws here.
			string[] arrValues = System.Text.RegularExpressions.Regex.Split(value, Environment.NewLine);
			foreach (var item in arrValues) {
				// The match is a plain, case-sensitive substring check, so a label anywhere in a
				// line removes the whole line.
				if (!item.Contains("Sändningsnr: ")) {
					newValues.Add(item);
				}
			}
			return String.Join(Environment.NewLine, newValues);
		}

		/// <summary>
		/// True for OrderLocalRemark and KolliBatchNoAndOrderLocalRemark.
		/// </summary>
		private static bool SettingSaveShipmentNoInOrderLocalRemark
		{
			get
			{
				return SettingsModel.Instance.SaveShipmentNo == SaveShipmentNoTo.OrderLocalRemark
					|| SettingsModel.Instance.SaveShipmentNo == SaveShipmentNoTo.KolliBatchNoAndOrderLocalRemark;
			}
		}

		/// <summary>
		/// True for KolliBatchNo and KolliBatchNoAndOrderLocalRemark, so the combined value turns
		/// on both this flag and the remark flag.
		/// </summary>
		private static bool SettingSaveShipmentNoInKolli
		{
			get
			{
				return SettingsModel.Instance.SaveShipmentNo == SaveShipmentNoTo.KolliBatchNo
					|| SettingsModel.Instance.SaveShipmentNo == SaveShipmentNoTo.KolliBatchNoAndOrderLocalRemark;
			}
		}
		/// <summary>
		/// True only for KollinrInLocalRemark, which excludes both flags above, so this remark
		/// format never mixes with the label format.
		/// </summary>
		private static bool SettingsSaveKollinNoInOrderLocalRemark
		{
			get
			{
				return SettingsModel.Instance.SaveShipmentNo == SaveShipmentNoTo.KollinrInLocalRemark;			}
		}
	}
}
