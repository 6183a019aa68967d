/*
 * Builds a shipment from one order by copying order header values, choosing a delivery address,
 * resolving contacts, creating package items and filling shipment, party, addon and customs fields
 * through configurable field maps. SetTemplate, SetOrderdata and SetCompanyData store the
 * Dispatcher template, OrderData and CompanyData that every later step reads, so they must run
 * first. A field map names a numeric source table and a field id. BuildMaps indexes every property
 * tagged with MappableFieldAttribute by that id. MapTo tries up to three table/field tiers through
 * GetFromMapping and GetValueFor, then writes the result to the target property by reflection,
 * converted to the property's type. Package items come from one of three sources, picked by the
 * global CreateKolliMode setting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OneClickShipLib.Helpers;
using OneClickShipLib.Settings;
using OneClickShipSvc;
using OneClickShipLib.Unifaun;
using OneClickShipLib.Attributes;
using BELNOLIO.FieldMap;
using System.Reflection;

namespace OneClickShipLib.Models
{
    /// <summary>
    /// Fills members it inherits from OCSShipment (ProductCode, Items, Addons, Sender, Recv, Agent,
    /// CustomsDeclaration and header values) from the stored template, order and company state.
    /// </summary>
    public class InternalShipment : OCSShipment
    {
        /// <summary>
        /// Maps a MappableFieldAttribute SerializableName to its PropertyInfo; BuildMaps fills it
        /// and GetValueFor reads it, so any map that reads a table fails until BuildMaps has run.
        /// </summary>
        Dictionary<string, PropertyInfo> fields = new Dictionary<string, PropertyInfo>();

        private static readonly log4net.ILog logger = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Set by SetTemplate and read without null checks by SetSelectedService, SetAddons,
        /// CreateRows and ApplyMaps.
        /// </summary>
        Dispatcher Template;
        /// <summary>
        /// Set by SetOrderdata; the source object for every mapping table except 0 and the
        /// literal/DBNull cases, and it also supplies fallback totals for package items.
        /// </summary>
        OrderData orderdata;
        /// <summary>
        /// Source for mapping table 0; if it was never set, table 0 yields null, and MapTo treats
        /// that as blank and falls through to the next tier.
        /// </summary>
        CompanyData companydata;

        internal void SetSelectedService()
        {
            // Depends on SetTemplate having stored Template first.
            this.ProductCode = Template.ServiceCode;
        }

        /// <summary>
        /// Copies order header values onto the shipment and fills orderdata.DeliveryAddress in
        /// place, so it must run before ApplyMaps for maps that read table 7 to see the chosen
        /// address.
        /// </summary>
        internal void SetOrderdata(OrderData orderdata)
        {
            this.orderdata = orderdata;
            // The cast assumes Head.OrderNo converts to long; the value is stored on the shipment,
            // while CreateRows takes its order number as a separate argument.
            this.OrderNo = (long)orderdata.Head.OrderNo;
            this.CustomerNo = orderdata.Head.CustomerNumber;
            this.CustomerName = orderdata.Head.CustomerName;
            this.Delivered = orderdata.Head.Delivered;
            this.Printed = orderdata.Head.Printed;
            this.Invoiced = orderdata.Head.HasInvoice;
            this.Remark = orderdata.Head.Remark;

            // A non-blank delivery name selects the whole delivery block; with a blank or
            // whitespace name, all six fields come from the customer's name and mailing address
            // instead, never a mix of the two.
            if (!string.IsNullOrWhiteSpace(orderdata.Head.Delivery_name))
            {
                // Writes into the existing DeliveryAddress object, so that object must not be
                // null; GetFromMapping table 7 reads these same values later.
                this.orderdata.DeliveryAddress.Name = orderdata.Head.Delivery_name;
                this.orderdata.DeliveryAddress.Address1 = orderdata.Head.Delivery_mailing_address1;
                this.orderdata.DeliveryAddress.Address2 = orderdata.Head.Delivery_mailing_address2;
                this.orderdata.DeliveryAddress.ZipCode = orderdata.Head.Delivery_zipcode;
                this.orderdata.DeliveryAddress.City = orderdata.Head.Delivery_city;
                this.orderdata.DeliveryAddress.Code_of_country = orderdata.Head.Delivery_code_of_country;
            }
            else
            {
                this.orderdata.DeliveryAddress.Name = orderdata.Head.CustomerName;
                this.orderdata.DeliveryAddress.Address1 = orderdata.Head.Mailing_address1;
                this.orderdata.DeliveryAddress.Address2 = orderdata.Head.Mailing_address2;
                this.orderdata.DeliveryAddress.ZipCode = orderdata.Head.Zipcode;
                this.orderdata.DeliveryAddress.City = orderdata.Head.City;
                this.orderdata.DeliveryAddress.Code_of_country = orderdata.Head.Code_of_country;
            }
        }

        /// <summary>
        /// Rebuilds Addons from the template, one addon per template entry, with each field
        /// resolved through MapTo. MapTo needs the fields index that ApplyMaps builds for any map
        /// that reads a table, and any mapping error is rethrown and stops the loop.
        /// </summary>
        internal void SetAddons()
        {
            // Replaces any earlier list, so calling this twice does not duplicate addons.
            this.Addons = new List<OCSShipmentAddon>();

            foreach (var x in this.Template.Addons)
            {
                // A null IsActive on the template entry becomes false.
                var s = new OCSShipmentAddon()
                {
                    Title = x.Title,
                    IsActive = x.IsActive.GetValueOrDefault(false),
                };

                // No parent map is given, so a template map with PrimaryTable -1 leaves the addon
                // property unchanged, and a null map throws from MapTo.
                MapTo(s, "Id", x.IdMap);
                MapTo(s, "Account", x.AccountMap);
                MapTo(s, "AccountType", x.AccountTypeMap);
                MapTo(s, "Amount", x.AmountMap);
                MapTo(s, "Bank", x.BankMap);
                MapTo(s, "CargoFlight", x.CargoFlightMap);
                MapTo(s, "Confirmation", x.ConfirmationMap);
                MapTo(s, "ConfirmationMisc", x.ConfirmationMiscMap);
                MapTo(s, "Contact", x.ContactMap);
                MapTo(s, "Currency", x.CurrencyMap);
                MapTo(s, "CustomerNo", x.CustomerMap);
                MapTo(s, "CustomerNoIssueNo", x.CustomerNoIssureMap);
                MapTo(s, "Date", x.DateMap);
                MapTo(s, "Declarant", x.DeclarantMap);
                MapTo(s, "DocumentType", x.DocTypeMap);
                MapTo(s, "Email", x.EmailMap);
                MapTo(s, "Length", x.LengthMap);
                MapTo(s, "MaxTemp", x.MaxTempMap);
                MapTo(s, "MinTemp", x.MinTempMap);
                MapTo(s, "Misc", x.MiscMap);
                MapTo(s, "MiscType", x.MiscTypeMap);
                MapTo(s, "PassengerFlight", x.PassengerMap);
                MapTo(s, "Reference", x.ReferenceMap);
                MapTo(s, "Text10", x.Text10Map);
                MapTo(s, "Text1", x.Text1Map);
                MapTo(s, "Text2", x.Text2Map);
                MapTo(s, "Text3", x.Text3Map);
                MapTo(s, "Text4", x.Text4Map);
                MapTo(s, "Text5", x.Text5Map);
                MapTo(s, "Text6", x.Text6Map);
                MapTo(s, "Text7", x.Text7Map);
                MapTo(s, "Text8", x.Text8Map);
                MapTo(s, "Text9", x.Text9Map);
                MapTo(s, "TimeFrom", x.TimeMapFrom);
                MapTo(s, "TimeTo", x.TimeMapTo);
                MapTo(s, "Width", x.WidthMap);

                this.Addons.Add(s);
            }
        }

        /// <summary>
        /// Resolves the contacts that mapping tables 4, 13 and 8 read. Each is matched by Sign
        /// among CustomerContacts; the first match wins, and when nothing matches the earlier value
        /// stays. It requires orderdata.Customer to be non-null.
        /// </summary>
        internal void LineUp()
        {
            var o = orderdata.Customer;
            Contact c;

            // The order header's reference sign fills OrderYourReference, read by table 4.
            if (!string.IsNullOrWhiteSpace(orderdata.Head.YourReferenceSign))
            {
                var cr = orderdata.CustomerContacts.Where(q => q.Sign == orderdata.Head.YourReferenceSign).FirstOrDefault();
                if (cr != null)
                {
                    orderdata.OrderYourReference = cr;
                }
            }

            // The customer's own reference sign fills CustomerYourReference, read by table 13.
            if (!string.IsNullOrWhiteSpace(o.YourReferenceSign))
            {
                var cr = orderdata.CustomerContacts.Where(q => q.Sign == o.YourReferenceSign).FirstOrDefault();
                if (cr != null)
                {
                    orderdata.CustomerYourReference = cr;
                }
            }

            // Fallback contact carrying only the customer email, with empty Mobile and Sign; it is
            // used just when OrderDocType is neither "K" nor "E".
            c = new Contact()
            {
                Email = o.CustomerEmail,
                Mobile = "",
                Sign = "",
            };


            // "K" looks up the contact by OrderDocRef, "E" by the customer's YourReferenceSign; in
            // both cases no match leaves OrderDocContact as it was rather than using the fallback.
            if (o.OrderDocType == "K")
            {
                var cr = orderdata.CustomerContacts.Where(q => q.Sign == o.OrderDocRef).FirstOrDefault();
                if (cr != null)
                {
                    orderdata.OrderDocContact = cr;
                }
            }
            else if (o.OrderDocType == "E")
            {
                var cr = orderdata.CustomerContacts.Where(q => q.Sign == o.YourReferenceSign).FirstOrDefault();
                if (cr != null)
                {
                    orderdata.OrderDocContact = cr;
                }
            }
            else
            {
                orderdata.OrderDocContact = c;
            }

        }

        internal void SetCompanyName(CompanyData companydata)
        {
        }

        /// <summary>
        /// Stores the template that later steps read and records its code in DispatcherTemplate.
        /// </summary>
        internal void SetTemplate(Dispatcher template)
        {
            Template = template;
            // A null code becomes an empty string; otherwise the code is upper-cased, for example
            // "pnl" gives "PNL".
            DispatcherTemplate = (template.Code ?? string.Empty).ToUpper();
        }

        internal void SetCompanyData(CompanyData companydata)
        {
            this.companydata = companydata;
        }

        /// <summary>
        /// Sets Items according to CreateKolliMode: rows from the kolli table via
        /// ServiceController, items from the external logistics database, or one default item.
        /// Every path needs Template and orderdata to be set already.
        /// </summary>
        internal void CreateRows(long orderno)
        {
            var currentPackageCodes = KodlistorHelper.Instance.PackageCodes;
            var kolliSetting = SettingsModel.Instance.CreateKolliMode;
            var c = new ServiceController();
            List<KolliData> kolli = new List<KolliData>();

            switch (kolliSetting)
            {
                case CreateKolliItemsModes.FromKolliTable:
                    {
                        kolli = c.GetKolli(orderno);
                        var products = new List<OCSKolliItem>();
                        if (kolli != null && kolli.Any())
                        {
                            foreach (var k in kolli)
                            {
                                // Package code choice, for example with known codes {A, B}:
                                // k.PackageType "B" is kept; an unknown "X" falls back to the
                                // order's TermsOfDeliveryCode if that code is in the list, else to
                                // the template's ItemPackageType.
                                var kolliPackageType = currentPackageCodes.Any(pc => pc.Id == k.PackageType) ?
                                    k.PackageType :
                                    currentPackageCodes.Any(MatchesTermsOfDeliveryCode) ?
                                        orderdata.Head.TermsOfDeliveryCode :
                                        Template.KolliSettings.ItemPackageType;

                                // A non-zero gross weight is rounded to three decimals, e.g.
                                // 12.34567 becomes 12.346; a null or zero weight uses the template
                                // ItemWeight, else the order's TotalWeight.
                                var itemWeight = k.GrossWeight.HasValue && k.GrossWeight != 0 ?
                                    Math.Round((double)k.GrossWeight, 3) :
                                    Template.KolliSettings.ItemWeight.HasValue ?
                                        Template.KolliSettings.ItemWeight :
                                        orderdata.TotalWeight;

                                // Quantity falls back from the row to the template and then to 1.
                                // Volume differs from weight: a gross volume of exactly 0 gives
                                // null without consulting the template, and only a null gross
                                // volume uses ItemVolume or then TotalVolume.
                                var item = new OCSKolliItem()
                                {
                                    PackageCode = kolliPackageType,
                                    Quantity = k.Quantity ?? Template.KolliSettings.ItemQuantity ?? 1,
                                    ContentText = Template.KolliSettings.ItemContent,
                                    Height = Template.KolliSettings.ItemHeight,
                                    Width = Template.KolliSettings.ItemWidth,
                                    Length = Template.KolliSettings.ItemLength,
                                    Volume = k.GrossVolume.HasValue ? (k.GrossVolume != 0 ? k.GrossVolume : null) : Template.KolliSettings.ItemVolume ?? orderdata.TotalVolume,
                                    Weight = itemWeight,
                                    SQM = k.SQM ?? Template.KolliSettings.ItemSQM
                                };

                                products.Add(item);
                            }

                            this.Items = products.ToArray();
                        }
                        else
                        {
                            // With no kolli rows, Items becomes an empty array instead of the
                            // default item.
                            this.Items = new List<OCSKolliItem>().ToArray();
                        }
                    }
                    break;
                case CreateKolliItemsModes.FromExternalDBLogistik:
                    {
                        var products = new List<OCSKolliItem>();
                        using (var logi = new LogistikDBHelper())
                        {
                            try
                            {
                                // The order number is passed as a string, e.g. 1042 becomes
                                // "1042".
                                products = logi.GetKolliItemsForOrderExternDB(orderno + string.Empty).ToList();
                                if (products != null && products.Any())
                                {
                                    foreach (var item in products)
                                    {
                                        // Only items with a blank package code get one, chosen the
                                        // same way as the row fallback in the kolli-table branch.
                                        if (string.IsNullOrWhiteSpace(item.PackageCode))
                                        {
                                            item.PackageCode = currentPackageCodes.Any(MatchesTermsOfDeliveryCode) ?
                                                orderdata.Head.TermsOfDeliveryCode :
                                                Template.KolliSettings.ItemPackageType;
                                        }

                                        // A weight or volume of exactly 0 counts as missing and is
                                        // replaced by the template value, else the order total;
                                        // non-zero values from the database are kept.
                                        if (item.Weight == 0)
                                        {
                                            item.Weight = Template.KolliSettings.ItemWeight ?? orderdata.TotalWeight;
                                        }

                                        if (item.Volume == 0)
                                        {
                                            item.Volume = Template.KolliSettings.ItemVolume ?? orderdata.TotalVolume;
                                        }
                                    }

                                    this.Items = products.ToArray();
                                }
                                else
                                {
                                    this.Items = new List<OCSKolliItem>().ToArray();
                                }
                            }
                            catch (Exception ex)
                            {
                                // After a failure the exception is logged and not rethrown, so
                                // Items keeps whatever value it had before this call.
                                logger.Error("Fel att hämta kolli från externdb " + ex.Message, ex);
                            }
                        }
                    }
                    break;
                default:
                    {
                        // Any other mode value builds the single template-based item.
                        SetDefaultKolli(currentPackageCodes);
                    }
                    break;
            }

        }

        /// <summary>
        /// Sets Items to exactly one item built from the template's kolli settings, with quantity 1
        /// and the order's total volume and weight as fallbacks.
        /// </summary>
        private void SetDefaultKolli(List<PackageCode> currentPackageCodes)
        {
            var products = new OCSKolliItem[]
            {
                new OCSKolliItem()
                {
                    // Uses the order's TermsOfDeliveryCode only when it is one of the known
                    // package code ids.
                    PackageCode = currentPackageCodes.Any(MatchesTermsOfDeliveryCode) ? orderdata.Head.TermsOfDeliveryCode : Template.KolliSettings.ItemPackageType,
                    Quantity = Template.KolliSettings.ItemQuantity ?? 1,
                    ContentText = Template.KolliSettings.ItemContent,
                    Height = Template.KolliSettings.ItemHeight,
                    Width = Template.KolliSettings.ItemWidth,
                    Length = Template.KolliSettings.ItemLength,
                    Volume = Template.KolliSettings.ItemVolume ?? this.orderdata.TotalVolume,
                    Weight = Template.KolliSettings.ItemWeight ?? this.orderdata.TotalWeight,
                    SQM = Template.KolliSettings.ItemSQM
                }
            };

            this.Items = products;
        }

        /// <summary>
        /// Fills shipment, sender, receiver, agent and optional customs fields from the template
        /// maps. Each call passes the default dispatcher's map as a parent, used when the template
        /// map's PrimaryTable is -1. Sender, Recv, Agent and CustomsDeclaration must already exist,
        /// because MapTo writes into them and does not create them.
        /// </summary>
        internal void ApplyMaps()
        {
            // Rebuilds the field index first, because every table read in MapTo looks fields up
            // there.
            BuildMaps();

            // Each template map must be non-null even when the parent is meant to apply, since
            // MapTo rejects a null template before it considers the parent.
            MapTo(this, "Favorite", Template.Favorite, SettingsModel.Instance.DefaultDispatcher.Favorite);
            MapTo(this, "PrepareId", Template.PrepareIdReference, SettingsModel.Instance.DefaultDispatcher.PrepareIdReference);
            MapTo(this, "GoodsDescription", Template.GoodsDescription, SettingsModel.Instance.DefaultDispatcher.GoodsDescription);
            MapTo(this, "DeliveryInstructions1", Template.DeliveryInstructions1, SettingsModel.Instance.DefaultDispatcher.DeliveryInstructions1);
            MapTo(this, "DeliveryInstructions2", Template.DeliveryInstructions2, SettingsModel.Instance.DefaultDispatcher.DeliveryInstructions2);
            MapTo(this, "Delivery_TermsCode", Template.DeliveryTerms, SettingsModel.Instance.DefaultDispatcher.DeliveryTerms);

            //fix sender
            MapTo(this.Sender, "QuickId", Template.SenderQuickId, SettingsModel.Instance.DefaultDispatcher.SenderQuickId);
            MapTo(this.Sender, "Title", Template.SenderTitle, SettingsModel.Instance.DefaultDispatcher.SenderTitle);
            MapTo(this.Sender, "Address1", Template.SenderAddress1, SettingsModel.Instance.DefaultDispatcher.SenderAddress1);
            MapTo(this.Sender, "Address2", Template.SenderAddress2, SettingsModel.Instance.DefaultDispatcher.SenderAddress2);
            MapTo(this.Sender, "City", Template.SenderCity, SettingsModel.Instance.DefaultDispatcher.SenderCity);
            MapTo(this.Sender, "ZipCode", Template.SenderZipCode, SettingsModel.Instance.DefaultDispatcher.SenderZipCode);
            MapTo(this.Sender, "CountryCode", Template.SenderCountryCode, SettingsModel.Instance.DefaultDispatcher.SenderCountryCode);
            MapTo(this.Sender, "OrganisationNo", Template.SenderOrgNo, SettingsModel.Instance.DefaultDispatcher.SenderOrgNo);
            MapTo(this.Sender, "VatNo", Template.SenderVatNo, SettingsModel.Instance.DefaultDispatcher.SenderVatNo);
            MapTo(this.Sender, "GLN", Template.SenderGLN, SettingsModel.Instance.DefaultDispatcher.SenderGLN);
            MapTo(this.Sender, "DoorCode", Template.SenderDoorCode, SettingsModel.Instance.DefaultDispatcher.SenderDoorCode);
            MapTo(this.Sender, "Email", Template.SenderEmail, SettingsModel.Instance.DefaultDispatcher.SenderEmail);
            MapTo(this.Sender, "Fax", Template.SenderFax, SettingsModel.Instance.DefaultDispatcher.SenderFax);
            MapTo(this.Sender, "Phone", Template.SenderPhone, SettingsModel.Instance.DefaultDispatcher.SenderPhone);
            MapTo(this.Sender, "Mobile", Template.SenderMobile, SettingsModel.Instance.DefaultDispatcher.SenderMobile);
            MapTo(this.Sender, "Contact", Template.SenderContact, SettingsModel.Instance.DefaultDispatcher.SenderContact);
            MapTo(this.Sender, "ReferenceText", Template.SenderReference, SettingsModel.Instance.DefaultDispatcher.SenderReference);
            MapTo(this.Sender, "DispatcherCustomerNo", Template.SenderDispatcherCustomerNo, SettingsModel.Instance.DefaultDispatcher.SenderDispatcherCustomerNo);

            //fix recv
            MapTo(this.Recv, "QuickId", Template.ReceiverQuickId, SettingsModel.Instance.DefaultDispatcher.ReceiverQuickId);
            MapTo(this.Recv, "Title", Template.ReceiverTitle, SettingsModel.Instance.DefaultDispatcher.ReceiverTitle);
            MapTo(this.Recv, "Address1", Template.ReceiverAddress1, SettingsModel.Instance.DefaultDispatcher.ReceiverAddress1);
            MapTo(this.Recv, "Address2", Template.ReceiverAddress2, SettingsModel.Instance.DefaultDispatcher.ReceiverAddress2);
            MapTo(this.Recv, "City", Template.ReceiverCity, SettingsModel.Instance.DefaultDispatcher.ReceiverCity);
            MapTo(this.Recv, "ZipCode", Template.ReceiverZipCode, SettingsModel.Instance.DefaultDispatcher.ReceiverZipCode);
            MapTo(this.Recv, "CountryCode", Template.ReceiverCountryCode, SettingsModel.Instance.DefaultDispatcher.ReceiverCountryCode);
            MapTo(this.Recv, "State", Template.ReceiverState, SettingsModel.Instance.DefaultDispatcher.ReceiverState);
            MapTo(this.Recv, "OrganisationNo", Template.ReceiverOrgNo, SettingsModel.Instance.DefaultDispatcher.ReceiverOrgNo);
            MapTo(this.Recv, "VatNo", Template.ReceiverVatNo, SettingsModel.Instance.DefaultDispatcher.ReceiverVatNo);
            MapTo(this.Recv, "GLN", Template.ReceiverGLN, SettingsModel.Instance.DefaultDispatcher.ReceiverGLN);
            MapTo(this.Recv, "DoorCode", Template.ReceiverDoorCode, SettingsModel.Instance.DefaultDispatcher.ReceiverDoorCode);
            MapTo(this.Recv, "Email", Template.ReceiverEmail, SettingsModel.Instance.DefaultDispatcher.ReceiverEmail);
            MapTo(this.Recv, "Fax", Template.ReceiverFax, SettingsModel.Instance.DefaultDispatcher.ReceiverFax);
            MapTo(this.Recv, "Phone", Template.ReceiverPhone, SettingsModel.Instance.DefaultDispatcher.ReceiverPhone);
            MapTo(this.Recv, "Mobile", Template.ReceiverMobile, SettingsModel.Instance.DefaultDispatcher.ReceiverMobile);
            MapTo(this.Recv, "Contact", Template.ReceiverContact, SettingsModel.Instance.DefaultDispatcher.ReceiverContact);
            MapTo(this.Recv, "ReferenceText", Template.ReceiverReference, SettingsModel.Instance.DefaultDispatcher.ReceiverReference);
            MapTo(this.Recv, "DispatcherCustomerNo", Template.ReceiverDispatcherCustomerNo, SettingsModel.Instance.DefaultDispatcher.ReceiverDispatcherCustomerNo);

            // Has no parent, so a PrimaryTable of -1 leaves Agent.QuickId unchanged.
            MapTo(this.Agent, "QuickId", Template.Agent_QuickId);

            // Customs fields and lines are mapped only when the template enables them; otherwise
            // CustomsDeclaration is left as it was.
            if (Template.SendCustomsDeclaration)
            {
                MapTo(this.CustomsDeclaration, "InvoiceNo", Template.CustomsInvoiceNo, SettingsModel.Instance.DefaultDispatcher.CustomsInvoiceNo);
                MapTo(this.CustomsDeclaration, "Currency", Template.CustomsCurrency, SettingsModel.Instance.DefaultDispatcher.CustomsCurrency);
                MapTo(this.CustomsDeclaration, "SaleTermCode", Template.CustomTermsOfSale, SettingsModel.Instance.DefaultDispatcher.CustomTermsOfSale);
                MapTo(this.CustomsDeclaration, "ImportExportType", Template.CustomImportExportType, SettingsModel.Instance.DefaultDispatcher.CustomImportExportType);
                MapTo(this.CustomsDeclaration, "Standard_PrintSet", Template.CustomsStandardPrintSet, SettingsModel.Instance.DefaultDispatcher.CustomsStandardPrintSet);

                var rows = orderdata.Rows;
                // One customs line per order row, appended to the existing Lines collection.
                for (int i = 0; i < rows.Count; i++)
                {
                    var line = new OCSCustomsDeclarationLine();

                    // Passing the row index lets table 2 maps read this row; maps to other tables
                    // ignore the index and give the same value on every line.
                    MapTo(line, "CommodityCode", Template.CustomsLineCommodityCode, SettingsModel.Instance.DefaultDispatcher.CustomsLineCommodityCode, i);
                    MapTo(line, "SupplierArticleNo", Template.CustomsLineSupplierArticleNo, SettingsModel.Instance.DefaultDispatcher.CustomsLineSupplierArticleNo, i);
                    MapTo(line, "Content", Template.CustomsLineContent, SettingsModel.Instance.DefaultDispatcher.CustomsLineContent, i);
                    MapTo(line, "CountryOfOrigin", Template.CustomsLineCountryOfOrigin, SettingsModel.Instance.DefaultDispatcher.CustomsLineCountryOfOrigin, i);
                    MapTo(line, "Unit", Template.CustomsLineUnit, SettingsModel.Instance.DefaultDispatcher.CustomsLineUnit, i);
                    MapTo(line, "OtherQuantity", Template.CustomsLineOtherQuantity, SettingsModel.Instance.DefaultDispatcher.CustomsLineOtherQuantity, i);
                    MapTo(line, "Value", Template.CustomLineValue, SettingsModel.Instance.DefaultDispatcher.CustomLineValue, i);
                    MapTo(line, "Copies", Template.CustomsLineCopies, SettingsModel.Instance.DefaultDispatcher.CustomsLineCopies, i);

                    // Weight is copied directly from the row, not through a map.
                    line.Weight = orderdata.Rows[i].ArticleWeight;


                    this.CustomsDeclaration.Lines.Add(line);
                }

                // Replaces the EDI country code list with a new copy of the template's entries.
                this.CustomsDeclaration.EDICountryCodes = Template.EDICountryCodes.Select(d => new OCSEDICountryCode
                {
                    CountryCode = d.CountryCode,
                    PrintSet = d.PrintSet
                })
                .ToList();

            }
        }

        /// <summary>
        /// Indexes by field id the properties of nine source types that carry
        /// MappableFieldAttribute. Each id must be unique across all nine types, because one id
        /// selects one PropertyInfo regardless of which table is read.
        /// </summary>
        private void BuildMaps()
        {
            // Clearing first lets ApplyMaps run repeatedly without tripping the duplicate check.
            fields.Clear();

            var l = new List<PropertyInfo>();
            l.AddRange(typeof(OrderData).GetProperties());
            l.AddRange(typeof(OrderHuvud).GetProperties());
            l.AddRange(typeof(OrderRowData).GetProperties());
            l.AddRange(typeof(CompanyData).GetProperties());
            l.AddRange(typeof(Customer).GetProperties());
            l.AddRange(typeof(DispatcherData).GetProperties());
            l.AddRange(typeof(GuessedAddress).GetProperties());
            l.AddRange(typeof(ExtraDeliveryAddress).GetProperties());
            l.AddRange(typeof(Contact).GetProperties());

            foreach (var p in l)
            {
                var id = GetFieldId(p);
                if (id != null)
                {
                    try
                    {
                        // Dictionary.Add throws on a repeated key; the catch turns that into an
                        // exception naming the conflicting id, and BuildMaps stops there.
                        fields.Add(id, p);
                    }
                    catch
                    {
                        throw new Exception("Conflicting id " + id + ", is a duplicate");
                    }
                }
            }
        }

        /// <summary>
        /// Returns the SerializableName of the first MappableFieldAttribute, inherited ones
        /// included, or null when the property has none, which leaves it out of the index.
        /// </summary>
        internal static string GetFieldId(PropertyInfo p)
        {
            object[] attributes = p.GetCustomAttributes(typeof(MappableFieldAttribute), true);
            if (attributes.Length == 0)
            {
                return null;
            }
            else
            {
                return ((MappableFieldAttribute)attributes[0]).SerializableName;
            }
        }

        /// <summary>
        /// Resolves a value for property prop of sender and writes it. The map's primary, then
        /// secondary, then tertiary table/field is tried while the value is null or an empty
        /// string. Any error is logged and rethrown, so one bad map aborts the caller.
        /// </summary>
        private void MapTo(object sender, string prop, CustomFieldMap template, CustomFieldMap parent = null, int index = -1)
        {
            try
            {
                var cmap = template;

                // A null template is rejected before the parent is considered, so the parent
                // cannot stand in for a missing map.
                if (cmap == null)
                    throw new ArgumentException("template is blank");
                var controlProperty = sender.GetType().GetProperty(prop);

                if (controlProperty == null)
                    throw new Exception(string.Format("Property {0} is not part of {1}", prop, sender.GetType()));

                object value = null;

                // PrimaryTable -1 defers to the parent map; if the parent is null or also -1, the
                // method returns and the property keeps its current value.
                if (cmap.PrimaryTable == -1)
                {
                    cmap = parent;
                    if (cmap == null || cmap.PrimaryTable == -1)
                    {
                        value = null;
                        return;
                    }
                }

                if (cmap == null) throw new ArgumentException("Map is null");

                // try primary

                value = GetFromMapping(cmap, cmap.PrimaryTable, cmap.PrimaryFieldName, index);

                // if dbnull fail
                if (value == DBNull.Value)
                {
                    // A DBNull result (table -3) at any tier stops mapping and leaves the property
                    // unchanged, unlike a blank result, which moves on to the next tier.
                    value = null;
                    return;
                }

                // if blank try secondary
                if (value == null || string.IsNullOrEmpty(value.ToString()))
                {
                    // Example: primary gives "" and secondary gives "Box" from table -2, so "Box"
                    // is written; if the tertiary also gives null, the write below still happens
                    // with null.
                    value = GetFromMapping(cmap, cmap.SecondaryTable, cmap.SecondaryFieldName, index);

                    // if dbnull fail
                    if (value == DBNull.Value)
                    {
                        value = null;
                        return;
                    }
                }

                // if blank try third
                if (value == null || string.IsNullOrEmpty(value.ToString()))
                {
                    value = GetFromMapping(cmap, cmap.TertiaryTable, cmap.TertiaryFieldName, index);

                    // if dbnull fail
                    if (value == DBNull.Value)
                    {
                        value = null;
                        return;
                    }
                }

                // Strings are written even when every tier was blank: null becomes null and ""
                // becomes "", overwriting any earlier value.
                if (controlProperty.PropertyType == typeof(string))
                {
                    if (value != null)
                    {
                        controlProperty.SetValue(sender, value.ToString());

                    }
                    else
                    {
                        controlProperty.SetValue(sender, null);
                    }
                }
                else if (controlProperty.PropertyType == typeof(int))
                {
                    // int properties are left untouched
                }
                else if (controlProperty.PropertyType == typeof(double))
                {
                    if (value != null && !string.IsNullOrEmpty(value.ToString()))
                    {
                        controlProperty.SetValue(sender, Convert.ToDouble(value));
                    }
                }
                else
                {
                    // For other types, a blank value clears a nullable property; otherwise the
                    // value is converted to the underlying type, e.g. "3" to int? gives 3, and a
                    // failed conversion is rethrown by the catch below.
                    if ((value == null || string.IsNullOrEmpty(value.ToString())) && Nullable.GetUnderlyingType(controlProperty.PropertyType) != null)
                        controlProperty.SetValue(sender, null, null);
                    else
                        controlProperty.SetValue(sender, Convert.ChangeType(value, Nullable.GetUnderlyingType(controlProperty.PropertyType) ?? controlProperty.PropertyType), null);
                }

            }
            catch (Exception ex)
            {
                // some message about failing
                logger.Error(string.Format("Failed to map {0} - {1}", sender, prop), ex);
                // Rethrowing keeps the original exception, so callers see the real error after it
                // has been logged with the target and property name.
                throw;
            }
        }

        /// <summary>
        /// Selects the source object for a table number and reads the field from it. Table -2
        /// returns the field text itself as a literal, and -3 returns DBNull to stop MapTo. Only
        /// table 2 uses the row index, and an unknown number throws.
        /// </summary>
        private object GetFromMapping(CustomFieldMap map, int table, string field, int index = -1)
        {
            object value;

            switch (table)
            {
                // Literal: the configured field string is the value, so it needs no entry in the
                // fields index.
                case -2:
                    value = field;
                    break;
                case 3:
                    value = GetValueFor<Customer>(orderdata.Customer, field);
                    break;
                case 1:
                    value = GetValueFor<OrderHuvud>(orderdata.Head, field);
                    break;
                case 2:
                    // Table 2 is the only case that passes the index through; with index -1,
                    // GetValueFor reads the property from orderdata.Rows itself instead of from
                    // one row.
                    value = GetValueFor<OrderRowData>(orderdata.Rows, field, index);
                    break;
                case 0:
                    value = GetValueFor<CompanyData>(this.companydata, field);
                    break;
                case -3:
                    value = DBNull.Value;
                    break;
                case 6:
                    value = GetValueFor<DispatcherData>(orderdata.Dispatcher, field);
                    break;
                case 7:
                    value = GetValueFor<GuessedAddress>(orderdata.DeliveryAddress, field);
                    break;
                case 5:
                    value = GetValueFor<ExtraDeliveryAddress>(orderdata.ExtraDeliveryAddress, field);
                    break;
                case 4:
                    value = GetValueFor<Contact>(orderdata.OrderYourReference, field);
                    break;
                case 13:
                    value = GetValueFor<Contact>(orderdata.CustomerYourReference, field);
                    break;
                case 8:
                    value = GetValueFor<Contact>(orderdata.OrderDocContact, field);
                    break;
                case 10:
                    value = GetValueFor<Contact>(orderdata.OrderDocDispatchNote, field);
                    break;
                case 9:
                    value = GetValueFor<Contact>(orderdata.OrderDocContactExtraDoc, field);
                    break;
                case 11:
                    value = GetValueFor<object>(orderdata.InvoiceDocContact, field);
                    break;
                case 12:
                    value = GetValueFor<object>(orderdata.InvoiceDocContactExtraDoc, field);
                    break;
                // Table -1 never reaches here from MapTo's primary tier, because it is handled as
                // the parent fallback there.
                default:
                    throw new NotImplementedException("Unknown mapping:" + table);
            }

            return value;
        }

        /// <summary>
        /// Reads the indexed property fieldName from source, or from the element at index when
        /// source is a List of T. A null source or a blank field name gives null, which MapTo
        /// treats as blank.
        /// </summary>
        private object GetValueFor<T>(object source, string fieldName, int index = -1)
        {
            if (source == null)
            {
                return null;
            }

            if (string.IsNullOrWhiteSpace(fieldName))
            {
                return null;
            }
            
            PropertyInfo prop = null;
            try
            {
                // An id that is not in the index throws and names the missing id.
                prop = fields[fieldName];
            }
            catch (Exception ex)
            {
                throw new Exception(fieldName + " was not in the directory", ex);
            }

            object sourceValue;

            try
            {
                // The PropertyInfo belongs to the type that declares the id, so the source must be
                // of that type; a mismatch makes GetValue throw, and the error is wrapped with the
                // field and source.
                if (index == -1)
                {
                    sourceValue = prop.GetValue(source);
                }
                else
                {
                    // Used only for table 2 with a row index; an index outside the list throws,
                    // and that exception is wrapped below.
                    var obj = ((List<T>)source)[index];
                    sourceValue = prop.GetValue(obj);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("{0} failed for {1}", fieldName, source), ex);
            }

            return sourceValue;
        }

        /// <summary>
        /// Predicate for Any over the package code list: true when a code's Id equals the order's
        /// TermsOfDeliveryCode.
        /// </summary>
        private bool MatchesTermsOfDeliveryCode(PackageCode pc)
        {
            return pc.Id == orderdata.Head.TermsOfDeliveryCode;
        }
    }
}
