/*
 * Fetches a shipment from the Unifaun shipments endpoint by its fetch id and turns the HTTP
 * outcome into an OCSShipmentData. GetUnifaunShipment sends the GET and branches on the status
 * code. A 200 goes to ParseSuccessfullResponse, 400 and 500 go to the matching error handlers, and
 * any other code adds one error item. Branches that read a body can dump the raw JSON when the
 * SerializeJSON setting is on. All helpers write into the one result instance passed to them, so
 * parsed data and errors build up on the object the caller gets back.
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
using System.Threading.Tasks;
using UnifaunService.ShipmentGetResponse200;
using UnifaunService.ShipmentGetResponse400;
using UnifaunService.ShipmentGetResponse500;
using UnifaunService.ShipmentResponse201;
using UnifaunService.ShipmentResponse422;

namespace OneClickShipLib
{
	public partial class UnifaunShipmentController
	{
		/// <summary>
		/// Exceptions thrown while the request runs are caught and stored as an "OCS" error, so
		/// callers see failures only through the result's error items.
		/// </summary>
		internal static async Task<OCSShipmentData> GetUnifaunShipment(string id)
		{
			OCSShipmentData result = new OCSShipmentData();
			try
			{
				// Setting Query on the UriBuilder replaces any query the base shipments URI had,
				// leaving only fetchId=<id>.
				var requestUri = new UriBuilder(UnifaunHelper.GetMethodUri(UnifaunMethods.Shipments)){Query = "fetchId=" + id}.Uri;

				// The client is disposed when the block ends, after every branch has finished
				// reading its response content.
				using (var cli = UnifaunHelper.GetDefaultClient())
				{
					var response = await cli.GetAsync(requestUri);
					// The status is cast to int so every code without its own case falls to
					// default instead of being matched by name.
					switch ((int)response.StatusCode)
					{
						//INTERNALSERVERERROR
						case 500:
							// A 500 first gets this generic entry, and HandleErrorInternalServer
							// can then add a second entry carrying the server's own message.
							result.AddError(new ErrorItem
							{
								Source = "TA",
								Severity = "error",
								Code = (int)ErrorCodes.Shipment_UnifaunInternalServerError,
								Message =
									$@"No content error. Probably a faulty message, Response was {response.StatusCode}"
							});

							string jsonresultstring500 = await response.Content.ReadAsStringAsync();
							if (Properties.Settings.Default.SerializeJSON)
								SerializeHelper.Serialize(jsonresultstring500);

							return HandleErrorInternalServer(result, jsonresultstring500);

						//BADREQUEST
						case 400:
							// A 400 gets no generic entry here; HandleErrorBadRequest400 adds the
							// only one.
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
								Message =
									$@"No content error. Probably a faulty message, Response was {response.StatusCode}"
							});
							return result;

						//OK
						case 200:
							string jsonresponse = await response.Content.ReadAsStringAsync();
							if (Properties.Settings.Default.SerializeJSON)
								SerializeHelper.Serialize(jsonresponse);

							// Unlike the error cases, 200 breaks out of the switch and reaches the
							// shared return at the end.
							ParseSuccessfullResponse(result, jsonresponse);
							break;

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
				// Transport failures such as HttpRequestException or a timeout's
				// TaskCanceledException land here. They are tagged "OCS" rather than "TA".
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
		/// Fills result.TAData with one ShipmentData per shipment in the 200 body. Any parse or
		/// mapping exception becomes a single post-analysis error instead of propagating.
		/// </summary>
		public static void ParseSuccessfullResponse(OCSShipmentData result, string jsonResponse)
		{
			if (Properties.Settings.Default.SerializeJSON)
				SerializeHelper.Serialize(jsonResponse);

			try
			{
				var list = ShipmentGetResponse200.FromJson(jsonResponse);
				// TAData is replaced with a fresh list, so nothing from an earlier call survives.
				result.TAData = new List<ShipmentData>();

				foreach (UnifaunService.ShipmentGetResponse200.Anonymous ship in list.Shipments)
				{
					var id = ship.Id;
					var no = ship.ShipmentNo;
					// When the shipment has no number, the first parcel's number is used. If
					// Parcels is null or empty, First throws and the catch below records the
					// error.
					if (string.IsNullOrWhiteSpace(no))
						no = ship.Parcels.First()?.ParcelNo;

					result.TAData.Add(new ShipmentData
					{
						Id = id,
						ShipmentNo = no,
						Status = ship.Status,
						Parcels = ship.Parcels?.Select(pc =>
							new OCSShipmentParcel
							{
								ParcelNo = pc.ParcelNo,
								Reference = pc.Reference,
								ReturnParcelNo = pc.ReturnParcelNo
							}).ToArray(),
						Pdfs = ship.Pdfs?.Select(pdf =>
							new PDF
							{
								Href = pdf.Href,
								Id = pdf.Id,
								Description = pdf.Description
							}).ToArray(),
					});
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
						$@"Shipment was gotten okayish, but we failed to extract the result, check log to see raw message.
{e.Message}"
				});
			}
		}

		/// <summary>
		/// Adds a TA internal-server-error item. When the 500 body parses, the item carries the
		/// server's message text.
		/// </summary>
		public static OCSShipmentData HandleErrorInternalServer(OCSShipmentData result, string jsonresultstring)
		{
			var item = new ErrorItem
			{
				Source = "TA",
				Severity = "error",
				Code = (int)ErrorCodes.Shipment_UnifaunInternalServerError,
				Message = ""
			};
			try
			{
				var message = ShipmentGetResponse500.FromJson(jsonresultstring);
				item.Message = message.Message;
				result.AddError(item);
			}
			catch (Exception ex)
			{
				item.Message =
					$@"Unexpectedly failed to extract reason for the failure, check log to see raw message.
{ex.Message}";
			}

			return result;
		}

		public static OCSShipmentData HandleErrorBadRequest400(OCSShipmentData result, string jsonresultstring)
		{
			var item = new ErrorItem
			{
				Source = "TA",
				Severity = "error",
				Code = (int)ErrorCodes.ShipmentError_MissingData,
				Message = ""
			};
			// The item is added before parsing. Because it is a reference, the Message set later
			// is still visible in result, so the entry exists whether parsing succeeds or fails.
			result.AddError(item);
			try
			{
				var message = ShipmentGetResponse400.FromJson(jsonresultstring);
				item.Message = message.Message;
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
