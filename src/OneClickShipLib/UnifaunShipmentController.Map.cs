/*
 * Maps an OCSShipment into a fresh UnifaunShipmentModel that is used as the shipment request.
 * CreateUnifaunShipment replaces the controller's Model and then runs a fixed series of setter
 * steps. Each step reads one part of the source shipment and writes into Model.Shipment or
 * Model.PdfConfig, so Model has to exist before any of them runs. Optional source text is mostly
 * copied only when it is non-blank, and missing numbers get fixed defaults. Two steps log and
 * rethrow, and the rest do not catch at all, so any mapping failure aborts the whole call.
 */
using log4net;
using OneClickShipLib.Settings;
using OneClickShipLib.Unifaun;
using OneClickShipSvc;
using System;
using System.Linq;
using UnifaunService.ShipmentRequest;

namespace OneClickShipLib
{
	public partial class UnifaunShipmentController
	{
		/// <summary>
		/// Model is replaced, not reused, so each call starts from a new request object. The
		/// returned value is the same instance that Model now holds.
		/// </summary>
		public UnifaunShipmentModel CreateUnifaunShipment(OCSShipment feshipment)
		{
			Model = new UnifaunShipmentModel();
			SetShipmentInfo(feshipment);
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
			return Model;
		}

		/// <summary>
		/// Adds a customs declaration only when an invoice number is given and the receiver's
		/// country code differs from the configured default country. A shipment to the default
		/// country is treated as domestic and gets no declaration.
		/// </summary>
		private void SetCustomsDeclaration(OCSShipment feshipment)
		{
			if (string.IsNullOrWhiteSpace(feshipment.CustomsDeclaration.InvoiceNo))
				return;

			if (feshipment.Recv.CountryCode == SettingsModel.Instance.DefaultCountryCode)
				return;

			var printSet = GetPrintSet(feshipment);
			// ParcelCount counts the entries in Items, not their quantities. For example, two
			// items with Quantity 3 each give 2.
			CustomsDeclaration customsDec = new CustomsDeclaration()
			{
				Sender = null, // Valfritt
				Receiver = null, // Valfritt
				InvoiceNo = feshipment.CustomsDeclaration.InvoiceNo,
				CurrencyCode = feshipment.CustomsDeclaration.Currency, // required
				DeclarantDate = feshipment.CustomsDeclaration.Date.ToString("yyyy-MM-dd"),
				ParcelCount = feshipment.Items.Count(),
			};
			// PrintSet becomes a one-element collection holding GetPrintSet's value, or stays null
			// when that call returned null.
			customsDec.PrintSet = printSet == null ? null : new System.Collections.ObjectModel.ObservableCollection<string>() { printSet };
			customsDec.TermCode = feshipment.CustomsDeclaration.SaleTermCode;
			customsDec.ImportExportType = feshipment.CustomsDeclaration.ImportExportType; // Import Export
			customsDec.Lines =
									new System.Collections.ObjectModel.ObservableCollection<
										UnifaunService.ShipmentRequest.Anonymous10>();
			// Each source line becomes one declaration line. A missing weight becomes 0.05 for
			// both net and gross weight, and a missing value becomes 0.
			foreach (OCSCustomsDeclarationLine line in feshipment.CustomsDeclaration.Lines)
			{
				var l = new UnifaunService.ShipmentRequest.Anonymous10()
				{ 
					Copies = (int)line.Copies,
					ValuesPerItem = true,
					StatNo = line.CommodityCode,
					Contents = line.Content,
					NetWeight = line.Weight ?? .05, // MinValue = 0.05
					GrossWeight = line.Weight ?? .05, // MinValue = 0.05
					SourceCountryCode = line.CountryOfOrigin,
					Value = line.Value ?? 0,
					Procedure = "Standard",
					OtherUnit = line.Unit, // Original unit of measurement (TSE). Valid Values: "Antal", "Styck", "ST","St.","s-st","frp","Fp","p-st","Paket","Set","abg","1000-p","Psyk","Förp"
					OtherQuantity = line.OtherQuantity
				};

				customsDec.Lines.Add(l);
			}
			// The declaration is attached only after all lines are built, so an exception inside
			// the loop leaves Model without one.
			Model.Shipment.CustomsDeclaration = customsDec;
		}

		/// <summary>
		/// Sends only active add-ons. With none active, or with Addons null, the service's Addons
		/// collection is left as it was.
		/// </summary>
		private void SetAddOns(OCSShipment feshipment)
		{
			if (feshipment.Addons != null)
			{
				// The Where query is lazy, so it is run twice: once by Any and once by the
				// foreach.
				var activeList = feshipment.Addons.Where(q => q.IsActive);
				if (!activeList.Any())
					return;
				
				Model.Shipment.Service.Addons = new System.Collections.ObjectModel.ObservableCollection<
				UnifaunService.ShipmentRequest.Anonymous8>();
				foreach (OCSShipmentAddon addon in activeList)
				{
					// Each add-on keeps its Id. Every optional field is copied only when its
					// source text is non-blank, so blank source fields leave the request field
					// unset.
					var srm = new UnifaunService.ShipmentRequest.Anonymous8
					{
						Id = addon.Id
					};

					if (!string.IsNullOrWhiteSpace(addon.Email))
						srm.Email = addon.Email;

					if (!string.IsNullOrWhiteSpace(addon.Account))
						srm.Account = addon.Account;

					if (!string.IsNullOrWhiteSpace(addon.Bank))
						srm.Bank = addon.Bank;

					// Convert.ToBoolean accepts "true" or "false" in any case and throws
					// FormatException for other text, for example "yes". That exception aborts the
					// mapping.
					if (!string.IsNullOrWhiteSpace(addon.CargoFlight))
						srm.CargoFlight = Convert.ToBoolean(addon.CargoFlight);

					if (!string.IsNullOrWhiteSpace(addon.Confirmation))
						srm.Confirmation = Convert.ToBoolean(addon.Confirmation);

					if (!string.IsNullOrWhiteSpace(addon.ConfirmationMisc))
						srm.ConfirmationMisc = addon.ConfirmationMisc;

					if (!string.IsNullOrWhiteSpace(addon.Contact))
						srm.Contact = addon.Contact;

					if (!string.IsNullOrWhiteSpace(addon.Currency))
						srm.CurrencyCode = addon.Currency;

					if (!string.IsNullOrWhiteSpace(addon.CustomerNo))
						srm.CustNo = addon.CustomerNo;

					if (!string.IsNullOrWhiteSpace(addon.CustomerNoIssueNo))
						srm.CustNoIssuerCode = addon.CustomerNoIssueNo;

					if (!string.IsNullOrWhiteSpace(addon.Date))
						srm.Date = addon.Date;

					if (!string.IsNullOrWhiteSpace(addon.Declarant))
						srm.Declarant = addon.Declarant;

					if (!string.IsNullOrWhiteSpace(addon.DocumentType))
						srm.DocumentType = addon.DocumentType;

					if (!string.IsNullOrWhiteSpace(addon.Email))
						srm.Email = addon.Email;

					if (!string.IsNullOrWhiteSpace(addon.Length))
						srm.Length = Convert.ToDouble(addon.Length);

					if (!string.IsNullOrWhiteSpace(addon.Misc))
						srm.Misc = addon.Misc;

					if (!string.IsNullOrWhiteSpace(addon.MiscType))
						srm.MiscType = addon.MiscType;

					if (!string.IsNullOrWhiteSpace(addon.MaxTemp))
						srm.TempMax = Convert.ToDouble(addon.MaxTemp);

					if (!string.IsNullOrWhiteSpace(addon.MinTemp))
						srm.TempMin = Convert.ToDouble(addon.MinTemp);

					if (!string.IsNullOrWhiteSpace(addon.PassengerFlight))
						srm.PassengerFlight = Convert.ToBoolean(addon.PassengerFlight);

					if (!string.IsNullOrWhiteSpace(addon.Reference))
						srm.Reference = addon.Reference;

					if (!string.IsNullOrWhiteSpace(addon.ReferenceType))
						srm.ReferenceType = addon.ReferenceType;

					if (!string.IsNullOrWhiteSpace(addon.Text1))
						srm.Text1 = addon.Text1;

					if (!string.IsNullOrWhiteSpace(addon.Text10))
						srm.Text10 = addon.Text10;

					if (!string.IsNullOrWhiteSpace(addon.Text2))
						srm.Text2 = addon.Text2;

					if (!string.IsNullOrWhiteSpace(addon.Text3))
						srm.Text3 = addon.Text3;

					if (!string.IsNullOrWhiteSpace(addon.Text4))
						srm.Text4 = addon.Text4;

					if (!string.IsNullOrWhiteSpace(addon.Text5))
						srm.Text5 = addon.Text5;

					if (!string.IsNullOrWhiteSpace(addon.Text6))
						srm.Text6 = addon.Text6;

					if (!string.IsNullOrWhiteSpace(addon.Text7))
						srm.Text7 = addon.Text7;

					if (!string.IsNullOrWhiteSpace(addon.Text8))
						srm.Text8 = addon.Text8;

					if (!string.IsNullOrWhiteSpace(addon.Text9))
						srm.Text9 = addon.Text9;

					if (!string.IsNullOrWhiteSpace(addon.TimeFrom))
						srm.TimeFrom = addon.TimeFrom;

					if (!string.IsNullOrWhiteSpace(addon.TimeTo))
						srm.TimeTo = addon.TimeTo;

					if (!string.IsNullOrWhiteSpace(addon.Width))
						srm.Width = Convert.ToDouble(addon.Width);

					Model.Shipment.Service.Addons.Add(srm);
				}
			}
		}

		/// <summary>
		/// The null-conditional makes a missing Agent count as blank, so an agent is sent only when
		/// a non-blank QuickId exists, and it carries nothing but that QuickId.
		/// </summary>
		private void SetOptions(OCSShipment feshipment)
		{
			if (!string.IsNullOrWhiteSpace(feshipment.Agent?.QuickId))
			{
				if (feshipment.Agent == null)
					return;

				{
					Model.Shipment.Agent = new UnifaunService.ShipmentRequest.Agent() { QuickId = feshipment.Agent.QuickId };
					return;
				}
			}
		}

		/// <summary>
		/// Builds one request parcel per item. A missing Quantity means 1 copy. Missing volume,
		/// weight, height, width or length fall back to fixed small values so each of these fields
		/// always has a number.
		/// </summary>
		private void SetParcels(OCSShipment feshipment)
		{
			Model.Shipment.Parcels = new System.Collections.ObjectModel.ObservableCollection<UnifaunService.ShipmentRequest.Anonymous6>();
			foreach (OCSKolliItem kolli in feshipment.Items)
			{
				UnifaunService.ShipmentRequest.Anonymous6 par = new UnifaunService.ShipmentRequest.Anonymous6
				{
					Copies = kolli.Quantity ?? 1,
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
					DangerousGoods = null,
					Volume =
						kolli.Volume ?? 0.001,
					Weight = kolli.Weight ?? 0.001,
					Height =
						kolli.Height ?? 0.035,
					Width = kolli.Width ??
							0.11,
					Length = kolli.Length ?? 0.15,
					ValuePerParcel = false, // Värde = 0.
				};
				// LoadingMeters is set only when SQM has a value, so an empty SQM leaves the
				// request field at its default.
				if (kolli.SQM.HasValue)
					par.LoadingMeters = kolli.SQM.Value;

				Model.Shipment.Parcels.Add(par);
			}

		}

		/// <summary>
		/// Picks label and document media from the printer settings when they are not plain PDF. A
		/// blank setting key falls back to "thermo-se" for labels and "laser-a4" for documents.
		/// Example: labels are Pdf and documents use laser with an empty key. The label step is
		/// skipped, and if Target1Media is still blank, "laser-a4" goes into Target1Media instead
		/// of Target2Media.
		/// </summary>
		private void SetPDFConfig(OCSShipment feshipment)
		{
			if (PrinterSettingsModel.Instance.PrintLabelFormat !=
				PrinterSettingsModel.PrintLabelFormats.Pdf)
			{
				string target1Media = PrinterSettingsModel.Instance.PrintLabelFormatAsKey;
				Model.PdfConfig.Target1Media = string.IsNullOrWhiteSpace(target1Media)
					? "thermo-se"
					: target1Media;
			}
			if (PrinterSettingsModel.Instance.PrintDocFormat !=
				PrinterSettingsModel.PrintDocFormats.Pdf)
			{
				string target2Media = PrinterSettingsModel.Instance.PrintDocFormatAsKey;
				var mediaValue = string.IsNullOrWhiteSpace(target2Media) ? "laser-a4" : target2Media;
				if (
					string.IsNullOrWhiteSpace(Model.PdfConfig.Target1Media)
				)
				{
					Model.PdfConfig.Target1Media = mediaValue;
				}
				else
				{
					Model.PdfConfig.Target2Media = mediaValue;
				}
			}
		}

		/// <summary>
		/// A non-blank QuickId is sent alone and no address fields are copied. Otherwise the full
		/// address is copied.
		/// </summary>
		private void SetReceiver(OCSShipment feshipment)
		{
			Receiver rec = Model.Shipment.Receiver;
			var ocsAddress = feshipment.Recv;
			if (!string.IsNullOrWhiteSpace(ocsAddress.QuickId))
			{
				rec.QuickId = ocsAddress.QuickId;
			}
			else
			{
				rec.Address1 = ocsAddress.Address1;
				rec.Address2 = ocsAddress.Address2;
				rec.City = ocsAddress.City;
				// Spaces are removed from the zip code, so "123 45" becomes "12345". A null zip
				// code becomes an empty string.
				rec.Zipcode = ocsAddress.ZipCode != null ? ocsAddress.ZipCode.Replace(" ", string.Empty) : string.Empty;
				rec.Contact = ocsAddress.Contact;
				rec.Country = ocsAddress.CountryCode;
				rec.State = ocsAddress.State;
				rec.DoorCode = ocsAddress.DoorCode;
				rec.Email = ocsAddress.Email;
				rec.Fax = ocsAddress.Fax;
				rec.Mobile = ocsAddress.Mobile;
				rec.Name = ocsAddress.Title;
				rec.OrgNo = ocsAddress.OrganisationNo;
				rec.Phone = ocsAddress.Phone;
				// VatNo is copied only when non-blank. The other address fields are copied even
				// when blank.
				if (!string.IsNullOrWhiteSpace(ocsAddress.VatNo))
				{
					rec.VatNo = ocsAddress.VatNo;
				}
			}
		}

		/// <summary>
		/// The receiver reference is copied as is, even when null or blank, unlike the sender
		/// reference.
		/// </summary>
		private void SetReceiverReferences(OCSShipment feshipment)
		{
			Model.Shipment.ReceiverReference = feshipment.Recv.ReferenceText;
		}

		/// <summary>
		/// Follows the same rule as the receiver: a sender QuickId replaces the whole address.
		/// Spaces are stripped from the zip code here without a null check.
		/// </summary>
		private void SetSender(OCSShipment feshipment)
		{
			Sender se = Model.Shipment.Sender;
			var ocsAddress = feshipment.Sender;
			if (!string.IsNullOrWhiteSpace(feshipment.Sender.QuickId))
			{
				se.QuickId = feshipment.Sender.QuickId;
			}
			else
			{
				se.Address1 = ocsAddress.Address1;
				se.Address2 = ocsAddress.Address2;
				se.City = ocsAddress.City;
				se.Contact = ocsAddress.Contact;
				se.Country = ocsAddress.CountryCode;
				se.DoorCode = ocsAddress.DoorCode;
				se.Email = ocsAddress.Email;
				se.Fax = ocsAddress.Fax;
				se.Mobile = ocsAddress.Mobile;
				se.Name = ocsAddress.Title;
				se.OrgNo = ocsAddress.OrganisationNo;
				se.Phone = ocsAddress.Phone;
				se.VatNo = ocsAddress.VatNo;
				se.Zipcode = ocsAddress.ZipCode.Replace(" ", string.Empty);
			}
		}


		/// <summary>
		/// Sets the sender reference and, when a dispatcher customer number is present, a sender
		/// partner. The partner code comes from the first ServiceDict entry for the product code.
		/// </summary>
		private void SetSenderReferences(OCSShipment feshipment)
		{
			try
			{
				if (!string.IsNullOrWhiteSpace(feshipment.Sender.ReferenceText))
				{
					Model.Shipment.SenderReference = feshipment.Sender.ReferenceText;
				}

				if (!string.IsNullOrWhiteSpace(feshipment.Sender.DispatcherCustomerNo))
				{
					if (
						!KodlistorHelper.Instance.ServiceDict.ContainsKey(feshipment.ProductCode)
					)
					{
						// A product code missing from ServiceDict stops the mapping with a
						// translated error, because there is no partner code to pair with the
						// customer number.
						throw new Exception(Translations.ERR_MISSING_TRANSPORTER_FOR_PRODUCT);
					}
					var kl = KodlistorHelper.Instance.ServiceDict[feshipment.ProductCode].First();
					Model.Shipment.SenderPartners =
						new System.Collections.ObjectModel.ObservableCollection<UnifaunService.ShipmentRequest.Anonymous>
						{
							new UnifaunService.ShipmentRequest.Anonymous
							{
								Id = kl.PartnerCode,
								CustNo = feshipment.Sender.DispatcherCustomerNo
							}
						};
				}
			}
			catch (Exception ex)
			{
				// The error is logged and rethrown, and CreateUnifaunShipment does not catch it,
				// so it reaches the caller.
				Logger.Error("SetSenderReferences failed", ex);
				throw;
			}
		}

		/// <summary>
		/// Uses the product code as the service id and always marks the request as a normal,
		/// non-return shipment.
		/// </summary>
		private void SetService(OCSShipment feshipment)
		{
			try
			{
				Model.Shipment.Service.Id = feshipment.ProductCode;
				Model.Shipment.Service.NormalShipment = true;
				Model.Shipment.Service.ReturnShipment = false;
			}
			catch (Exception ex)
			{
				Logger.Error("SetService failed", ex);
				throw;
			}
		}

		/// <summary>
		/// Copies order-level fields. ShipDate and the optional texts are written only when present
		/// or non-blank, otherwise the model keeps its own values.
		/// </summary>
		private void SetShipmentInfo(OCSShipment feshipment)
		{
			// OrderNo is converted with ToString because the request field is text.
			Model.Shipment.OrderNo = feshipment.OrderNo.ToString();
			if (feshipment.ShipDate.HasValue)
			{
				Model.Shipment.ShipDate = feshipment.ShipDate.Value;
			}
			Model.Shipment.Favorite = feshipment.Favorite;
			if (!string.IsNullOrWhiteSpace(feshipment.GoodsDescription))
				Model.Shipment.GoodsDescription = feshipment.GoodsDescription;
			if (!string.IsNullOrWhiteSpace(feshipment.DeliveryInstructions1))
				Model.Shipment.FreeText1 = feshipment.DeliveryInstructions1;
			if (!string.IsNullOrWhiteSpace(feshipment.DeliveryInstructions2))
				Model.Shipment.FreeText2 = feshipment.DeliveryInstructions2;
			if (!string.IsNullOrWhiteSpace(feshipment.Delivery_TermsCode))
				Model.Shipment.TermsCode = feshipment.Delivery_TermsCode;

			// The sender is mapped here with the same QuickId-or-address rule as SetSender.
			// SetSender runs afterwards and writes the same fields again.
			Sender se = Model.Shipment.Sender;
			var ocsAddress = feshipment.Sender;
			if (!string.IsNullOrWhiteSpace(feshipment.Sender.QuickId))
			{
				se.QuickId = feshipment.Sender.QuickId;
			}
			else
			{
				se.Address1 = ocsAddress.Address1;
				se.Address2 = ocsAddress.Address2;
				se.City = ocsAddress.City;
				se.Contact = ocsAddress.Contact;
				se.Country = ocsAddress.CountryCode;
				se.DoorCode = ocsAddress.DoorCode;
				se.Email = ocsAddress.Email;
				se.Fax = ocsAddress.Fax;
				se.Mobile = ocsAddress.Mobile;
				se.Name = ocsAddress.Title;
				se.OrgNo = ocsAddress.OrganisationNo;
				se.Phone = ocsAddress.Phone;
				se.VatNo = ocsAddress.VatNo;
				se.Zipcode = ocsAddress.ZipCode.Replace(" ", string.Empty);
			}
		}
	}
}
