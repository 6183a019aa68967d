/*
 * Sends a mapped shipment request to Unifaun and turns the reply into an OCSShipOrderResult.
 * SendUnifaunShipment serializes the model, POSTs it to the shipments endpoint and branches on the
 * status code. A 201 is parsed by ParseSuccessfullResponse, checked for error and warning messages
 * and, when printed, has its PDFs downloaded to pdfPath. A 400, 500 or 422 goes to a handler that
 * adds items to the same result. Settings decide whether raw JSON is dumped and whether errors or
 * warnings end processing early.
 */
using log4net;
using Newtonsoft.Json;
using OneClickShipLib.Helpers;
using OneClickShipLib.Settings;
using OneClickShipLib.Unifaun;
using OneClickShipSvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using UnifaunService.ShipmentRequest;
using UnifaunService.ShipmentResponse201;
using UnifaunService.ShipmentResponse422;

namespace OneClickShipLib
{
	public partial class UnifaunShipmentController : UnifaunController
	{
		/// <summary>
		/// Holds the request built by CreateUnifaunShipment. It can be set only inside this class.
		/// </summary>
		public UnifaunShipmentModel Model { get; private set; }

		/// <summary>
		/// Every exception inside the request, including a wrapped serialization failure, is caught
		/// and stored as an "OCS" error, so callers inspect the result rather than catch.
		/// </summary>
		public static async Task<OCSShipOrderResult> SendUnifaunShipment(UnifaunShipmentModel unifaunShipment, OCSShipment shipment, string pdfPath)
		{
			OCSShipOrderResult result = new OCSShipOrderResult();
			try
			{

				var jsonRequest = string.Empty;
				try
				{
					jsonRequest = unifaunShipment.ToJson();
				}
				catch (Exception e)
				{
					Logger.Error("Failed to serialize", e);
					// The wrapping exception reaches the outer catch, so the stored message is
					// "Okänt fel" followed by this wrapper text, not the inner serializer message.
					throw new Exception("Failed to create JSON from source data. That should not happen. ", e);
				}

				if (Properties.Settings.Default.SerializeJSON)
					SerializeHelper.Serialize(jsonRequest);

				var uri = UnifaunHelper.GetMethodUri(UnifaunMethods.Shipments);


				using (var cli = UnifaunHelper.GetDefaultClient())
				{
					var response = await cli.PostAsync(uri, new StringContent(jsonRequest, System.Text.Encoding.UTF8, "application/json"));



					switch ((int)response.StatusCode)
					{
						//OK
						case 201:
							string jsonresponse = await response.Content.ReadAsStringAsync();
							if (Properties.Settings.Default.SerializeJSON)
								SerializeHelper.Serialize(jsonresponse);

							ParseSuccessfullResponse(result, jsonresponse);
							// StoreShipmentNoInVisma runs right after parsing and before the error
							// and warning checks, so it runs even when the result is flagged
							// afterwards.
							StoreShipmentNoInVisma(result, shipment.OrderNo);

							// When ErrorsAreFailure is 1, the method returns here. Blank-message
							// removal and the PDF download are then skipped.
							if (result.TAData.Messages.Any(q => q.Severity == "error"))
							{
								result.AddError(new ErrorItem
								{
									Source = "TA",
									Severity = "error",
									Code = (int)ErrorCodes.ShipmentError_InvalidData,
									Message = Translations.ERR_SHIPMENT_SENT_WITH_ERRORS,
								});
								if (Properties.Settings.Default.ErrorsAreFailure == 1)
									return result;
							}

							// This test looks at Severity, like the error test above.
							if (result.TAData.Messages.Any(q => q.Severity == "warning"))
							{
								result.AddError(new ErrorItem
								{
									Source = "TA",
									Severity = "warning",
									Code = 5000,
									Message = Translations.ERR_SHIPMENT_SENT_WITH_WARNINGS,
								});
								// The same early return applies to warnings through
								// WarningsAreFailure. This warning item uses the literal code 5000
								// rather than an ErrorCodes value.
								if (Properties.Settings.Default.WarningsAreFailure == 1)
									return result;
							}

							// Bug fix "Allt gick bra" dyker upp ibland
							result.TAData.Messages = result.TAData.Messages
								.Except(result.TAData.Messages.Where(m =>
									string.IsNullOrWhiteSpace(m.Message))).ToArray();

							// PDFs are downloaded only when the shipment status is exactly
							// "PRINTED". Any other status returns the result without files.
							if (result.TAData.Status == "PRINTED")
								await DownloadPdfFiles(result, pdfPath);

							break;

						//INTERNALSERVERERROR
						case 500:
							result.AddError(new ErrorItem
							{
								Source = "TA",
								Severity = "error",
								Code = (int)ErrorCodes.Shipment_UnifaunInternalServerError,
								Message = $@"No content error. Probably a faulty message, Response was {response.StatusCode}"
							});

							string jsonresultstring500 = await response.Content.ReadAsStringAsync();
							if (Properties.Settings.Default.SerializeJSON)
								SerializeHelper.Serialize(jsonresultstring500);

							return HandleErrorInternalServer(result, jsonresultstring500);

						//BADREQUEST
						case 400:
							string jsonresultstring400 = await response.Content.ReadAsStringAsync();
							if (Properties.Settings.Default.SerializeJSON)
								SerializeHelper.Serialize(jsonresultstring400);

							return HandleErrorBadRequest400(result, jsonresultstring400);

						//NOCONTENT
						case 204: // Har inte sett denna hända
							result.AddError(new ErrorItem
							{
								Source = "TA",
								Severity = "error",
								Code = (int)ErrorCodes.Shipment_Unifaun_NO_CONTENT,
								Message = $@"No content error. Probably a faulty message, Response was {response.StatusCode}"
							});
							return result;

						//UNPROCESSABLEENTITY
						case 422:
							// A 422 carries a list of per-field messages, handled by
							// HandleErrorBadRequest422.
							string jsonresultstring422 = await response.Content.ReadAsStringAsync();
							if (Properties.Settings.Default.SerializeJSON)
								SerializeHelper.Serialize(jsonresultstring422);

							return HandleErrorBadRequest422(result, jsonresultstring422);

						default:
							result.AddError(new ErrorItem
							{
								Source = "TA",
								Severity = "error",
								Code = (int)ErrorCodes.Shipment_Unhandled_responsecode,
								Message = $@"Unknown error. Response was {response.StatusCode}"
							});
							return result;
					}
				}
			}
			catch (Exception e)
			{
				result.AddError(new ErrorItem
				{
					Source = "OCS",
					Severity = "error",
					Code = (int)ErrorCodes.Unknown,
					Message = "Okänt fel " + e.Message
				});
			}
			return result;
		}



		/// <summary>
		/// Parses the 201 body into result.TAData. A single shipment is mapped directly, and
		/// several shipments are merged into one ShipmentData. Any exception becomes one
		/// post-analysis error.
		/// </summary>
		public static void ParseSuccessfullResponse(OCSShipOrderResult result, string jsonResponse)
		{
			if (Properties.Settings.Default.SerializeJSON)
				SerializeHelper.Serialize(jsonResponse);

			try
			{
				var pdfToPrint = new List<TAMessage>();
				// TAData is set before parsing, so it is non-null with empty Messages even when
				// parsing throws or returns no shipments.
				result.TAData = new ShipmentData() { Messages = pdfToPrint.ToArray() };
				var shipments = Shipment01.FromJson(jsonResponse);

				if (shipments.Count() == 1)
				{

					var first = shipments.First();
					var id = first.Id;
					var no = first.ShipmentNo;
					// A missing shipment number falls back to the first parcel's number. A null or
					// empty Parcels list throws into the catch.
					if (string.IsNullOrWhiteSpace(no))
						no = first.Parcels.First()?.ParcelNo;
					result.TAData = new ShipmentData
					{
						Id = id,
						ShipmentNo = no,
						Status = first.Status,
						OrderNo = first.OrderNo,
						Parcels = first.Parcels?.Select(pc =>
							new OCSShipmentParcel
							{
								ParcelNo = pc.ParcelNo,
								Reference = pc.Reference,
								ReturnParcelNo = pc.ReturnParcelNo
							}).ToArray(),
						Pdfs = first.Pdfs?.Select(pdf =>
							new PDF
							{
								Href = pdf.Href,
								Id = pdf.Id,
								Description = pdf.Description
							}).ToArray(),
					};
					result.TAData.Messages = pdfToPrint.ToArray();
				}
				else if (shipments.Count() > 1)
				{
					var pdfList = new List<PDF>();

					foreach (var shipment in shipments)
					{
						// Each normal shipment rebuilds TAData. The number, status, order number
						// and parcels come from the first shipment in the list, and only Id comes
						// from the current one, so with several normal shipments the last one's Id
						// wins.
						if (!shipment.ReturnShipment)
						{
							// Normal

							pdfList.AddRange(shipment.Pdfs?.Select(pdf =>
								new PDF
								{
									Href = pdf.Href,
									Id = pdf.Id,
									Description = pdf.Description
								}).ToList());


							var first = shipments.First();
							var id = shipment.Id;
							var no = first.ShipmentNo;
							if (string.IsNullOrWhiteSpace(no))
								no = first.Parcels.First()?.ParcelNo;
							result.TAData = new ShipmentData
							{
								Id = id,
								ShipmentNo = no,
								Status = first.Status,
								OrderNo = first.OrderNo,
								Parcels = first.Parcels?.Select(pc =>
									new OCSShipmentParcel
									{
										ParcelNo = pc.ParcelNo,
										Reference = pc.Reference,
										ReturnParcelNo = pc.ReturnParcelNo
									}).ToArray()
							};
							result.TAData.Messages = pdfToPrint.ToArray();
						}
						else if (shipment.ReturnShipment)
						{
							// Retursändning
							List<PDF> pdfs = new List<PDF>();
							// Return-shipment PDFs are all kept when PrintDocumentFromRetur is on.
							// Otherwise a PDF whose description is "DOC" in any case is dropped.
							// For example, "LABEL" and "doc" keep only "LABEL".
							if (PrinterSettingsModel.Instance.PrintDocumentFromRetur)
							{
								pdfs = shipment.Pdfs?.Select(x => new PDF
								{
									Href = x.Href,
									Id = x.Id,
									Description = x.Description
								}).ToList();
							}
							else
							{
								pdfs = shipment.Pdfs?.Where(x => x.Description.ToUpper() != "DOC").Select(x => new PDF
								{
									Href = x.Href,
									Id = x.Id,
									Description = x.Description
								}).ToList();
							}
							pdfList.AddRange(pdfs);

							// Copies the return parcel number onto the first outbound parcel. It is
							// skipped when no normal shipment has filled TAData.Parcels yet or
							// either side has no parcels.
							var outboundParcel = result.TAData.Parcels?.FirstOrDefault();
							var returnParcel = shipment.Parcels?.FirstOrDefault();
							if (outboundParcel != null && returnParcel != null)
								outboundParcel.ReturnParcelNo = returnParcel.ParcelNo;
						}
					}

					// PDFs are collected in pdfList and assigned only after the loop, so the
					// TAData rebuilds inside the loop do not lose them.
					result.TAData.Pdfs = pdfList.ToArray();


				}
			}
			catch (Exception e)
			{
				result.AddError(new ErrorItem
				{
					Severity = "error",
					Source = "OCS",
					Code = (int)ErrorCodes.Shipment_PostAnalysis_failed,
					Message =
						$@"Shipment was sent okayish, but we failed to extract the result, check log to see raw message.
{e.Message}"
				});
			}
		}

		/// <summary>
		/// Adds one item that sums up all non-"ignorable" 422 messages. The item is added before
		/// parsing, so it is present even when the body cannot be read.
		/// </summary>
		public static OCSShipOrderResult HandleErrorBadRequest422(OCSShipOrderResult result, string jsonresultstring)
		{
			var item = new ErrorItem
			{
				Source = "TA",
				Severity = "error",
				Code = (int)ErrorCodes.Unifaun_ShipmentErrors,
				Message = ""
			};
			result.AddError(item);
			try
			{
				var message = UnifaunService.ShipmentResponse422.Anonymous.FromJson(jsonresultstring);
				// Each message is prefixed by its Location, or by its Field when Location is
				// blank, and the results are joined with ". ". For example, "receiver.zipcode:
				// Invalid" and "weight: Too low" become "receiver.zipcode: Invalid. weight: Too
				// low".
				var messages = message.Where(m => m.Type != "ignorable")
					.Select(m => $"{(string.IsNullOrWhiteSpace(m.Location) ? m.Field : m.Location)}: {m.Message}");
				item.Message = string.Join(". ", messages);
			}
			catch (Exception ex)
			{
				item.Message =
					$@"Unexpectedly failed to extract reason for the failure, check log to see raw message.
{ex.Message}";
			}

			return result;
		}
	}
}
