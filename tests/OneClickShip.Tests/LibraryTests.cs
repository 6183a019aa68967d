/*
 * Checks the library parts the program sets up at start: the code-list workbook, the package-code
 * file, and the settings file with its dispatcher templates. In the second class it also reads
 * orders and maps one into a shipment from the StandIn company data. LibraryCompanyTests repeats
 * the start-up order in its constructor, because the order list and the mapping read everything
 * that order loads. RepoRoot and NewTempFolder are shared with the shipping tests. The settings
 * are static, so each test points DataPath at a new folder before loading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using BELNOLIO.FieldMap;
using OneClickShipLib;
using OneClickShipLib.Controllers;
using OneClickShipLib.Models;
using OneClickShipLib.Settings;
using OneClickShipLib.Unifaun;
using BELNOLIO.Adk.Models;
using OneClickShipSvc;
using Xunit;
using Dispatcher = OneClickShipLib.Settings.Dispatcher;

namespace OneClickShip.Tests
{
    /// <summary>
    /// The library as the program calls it: settings, dispatcher templates, the code lists and the
    /// order-to-shipment mapping against the stand-in company.
    /// </summary>
    public class LibraryTests
    {
        /// <summary>
        /// This checkout: up from this file's place in the tree, the working folder or the test
        /// assembly's folder.
        /// </summary>
        internal static string RepoRoot => FindRepoRoot();

        /// <summary>
        /// CallerFilePath fills thisFile with the source path at compile time, so the first start
        /// works when the sources sit where they were built. The working folder and the assembly
        /// folder cover a tree that has moved. RepoRoot calls this on every read, so the search is
        /// repeated each time.
        /// </summary>
        private static string FindRepoRoot([CallerFilePath] string thisFile = "")
        {
            foreach (var start in new[] { Path.GetDirectoryName(thisFile), Directory.GetCurrentDirectory(), AppDomain.CurrentDomain.BaseDirectory })
            {
                // Each start is walked up one parent at a time; the root's parent is null, which
                // ends the loop. The first folder holding src/OneClickShipLib is returned.
                for (var dir = start; !string.IsNullOrEmpty(dir); dir = Path.GetDirectoryName(dir))
                {
                    if (Directory.Exists(Path.Combine(dir, "src", "OneClickShipLib")))
                    {
                        return dir;
                    }
                }
            }
            // Reached only when none of the three chains of parents holds the library folder.
            throw new DirectoryNotFoundException("repository root");
        }

        internal static string LibDataFolder => Path.Combine(RepoRoot, "src", "OneClickShipLib", "Data");

        [Fact]
        public void KodlistorLoadGivesTheServicesPerPartner()
        {
            // TransportersDict is keyed by partner code and ServiceDict by service code, each
            // giving a list of service entries.
            var helper = KodlistorHelper.Load(Path.Combine(RepoRoot, "src", "OneClickShipLib", "Unifaun", "kodlistor.xlsx"));

            // The keys are sorted because dictionary order is not part of the check; the service
            // codes under PLAB are compared in the order Load stored them.
            Assert.Equal(new[] { "DBSCHENKER", "DHLFREIGHTSE", "PLAB" }, helper.TransportersDict.Keys.OrderBy(k => k).ToArray());
            Assert.Equal(new[] { "P15", "P17", "P19", "P52" }, helper.TransportersDict["PLAB"].Select(q => q.ServiceCode).ToArray());
            // Single also asserts that the service code ASWS belongs to exactly one partner.
            var dhl = helper.ServiceDict["ASWS"].Single();
            Assert.Equal("DHL Freight Sweden", dhl.PartnerName);
            Assert.Equal("DHL Stycke", dhl.ServiceName);
            Assert.Equal(new[] { "SE" }, dhl.FromCountries);
            Assert.Equal(new[] { "SE", "NO", "DK", "FI" }, dhl.ToCountries);
        }

        [Fact]
        public void CurrentPackageCodesAreReadFromTheShippedFileAndAMissingFileIsWrittenWithParcel()
        {
            // A fresh instance, so package codes from an earlier test cannot carry over.
            KodlistorHelper.Instance = new KodlistorHelper();
            KodlistorHelper.LoadCurrentPackageCodes(Path.Combine(LibDataFolder, "currentkollislag.xml"));
            Assert.Contains(KodlistorHelper.Instance.PackageCodes, p => p.Id == "PC" && p.Description == "Paket");
            // Comparing the ids with an ordinal-sorted copy of themselves checks that the loaded
            // codes come out sorted by Id.
            Assert.Equal(KodlistorHelper.Instance.PackageCodes.Select(p => p.Id).OrderBy(p => p, StringComparer.Ordinal), KodlistorHelper.Instance.PackageCodes.Select(p => p.Id));

            // A path in a new, empty folder, so the file is certain not to exist.
            var missing = Path.Combine(NewTempFolder(), "currentkollislag.xml");
            // For a missing file the loader writes the file and leaves exactly one code, PC.
            KodlistorHelper.LoadCurrentPackageCodes(missing);
            Assert.True(File.Exists(missing));
            Assert.Equal("PC", KodlistorHelper.Instance.PackageCodes.Single().Id);
        }

        [Fact]
        public void ATemplateSavedBySettingsModelLoadsBackTheSame()
        {
            SettingsModel.DataPath = NewTempFolder();
            SettingsModel.Load(); // no file yet: the defaults are written
            Assert.True(File.Exists(Path.Combine(SettingsModel.DataPath, Defs.FileConfig)));

            // The template sets one example of each saved kind of field. There are plain strings
            // and a flag, and a three-level map that reads the customer name, else the order name,
            // else nothing. There is also a fixed-value map; the statements after it add parcel
            // defaults, an addon with its own map and an EDI country entry.
            var template = new Dispatcher
            {
                Code = "DHL",
                VismaDispatcherName = "DHL FREIGHT",
                ServiceCode = "ASWP2",
                ServiceName = "DHL Paket",
                ConfigTag = "DHL-PAKET",
                SendCustomsDeclaration = true,
                ReceiverTitle = new CustomFieldMap { PrimaryTable = (int)MappableTables.Customer, PrimaryFieldName = "CUS.CNAME", SecondaryTable = (int)MappableTables.Order, SecondaryFieldName = "ORD.CNAME", TertiaryTable = (int)CustomFieldMapSources.NoValue },
                GoodsDescription = new CustomFieldMap { PrimaryTable = (int)CustomFieldMapSources.FixedValue, PrimaryFieldName = "Reservdelar" },
            };
            template.KolliSettings.ItemPackageType = "PKT";
            template.KolliSettings.ItemWeight = 2.5;
            template.KolliSettings.ItemQuantity = 2;
            template.Addons.Add(new DispatcherAddon { Title = "Avisering", IsActive = true, Text1Map = new CustomFieldMap { PrimaryTable = (int)MappableTables.Customer, PrimaryFieldName = "CUS.EMAIL" } });
            template.EDICountryCodes.Add(new EDICountryCode { CountryCode = "NO", PrintSet = "edoc" });
            SettingsModel.Instance.AddDispatcher(template);
            SettingsModel.Instance.TAApiKey = "key-1";
            SettingsModel.Instance.ShipmentType = ShipmentTypes.StoredShipment;
            SettingsModel.Save();

            // Counts how often AfterLoadSettings is raised during the reload. The handler is
            // removed in finally, so a Load that throws does not leave it attached to the static
            // event for other tests.
            var raised = 0;
            EventHandler onLoad = (s, e) => raised++;
            SettingsModel.AfterLoadSettings += onLoad;
            try
            {
                SettingsModel.Load();
            }
            finally
            {
                SettingsModel.AfterLoadSettings -= onLoad;
            }

            Assert.Equal(1, raised);
            Assert.Equal("key-1", SettingsModel.Instance.TAApiKey);
            Assert.Equal(ShipmentTypes.StoredShipment, SettingsModel.Instance.ShipmentType);
            // Lower-case "dhl" finds the "DHL" template, so GetDispatcher matches codes regardless
            // of case.
            var loaded = SettingsModel.Instance.GetDispatcher("dhl");
            Assert.NotNull(loaded);
            // NotSame proves the loaded template came from the file, not from the object added
            // before saving.
            Assert.NotSame(template, loaded);
            Assert.Equal(("DHL", "DHL FREIGHT", "ASWP2", "DHL Paket", "DHL-PAKET", true), (loaded.Code, loaded.VismaDispatcherName, loaded.ServiceCode, loaded.ServiceName, loaded.ConfigTag, loaded.SendCustomsDeclaration));
            // Table fields load as numbers. Traced from the template: 3 is
            // (int)MappableTables.Customer, 1 is (int)MappableTables.Order and -3 is
            // (int)CustomFieldMapSources.NoValue.
            Assert.Equal((3, "CUS.CNAME", 1, "ORD.CNAME", -3), (loaded.ReceiverTitle.PrimaryTable, loaded.ReceiverTitle.PrimaryFieldName, loaded.ReceiverTitle.SecondaryTable, loaded.ReceiverTitle.SecondaryFieldName, loaded.ReceiverTitle.TertiaryTable));
            // -2 is (int)CustomFieldMapSources.FixedValue, the source set on GoodsDescription.
            Assert.Equal((-2, "Reservdelar"), (loaded.GoodsDescription.PrimaryTable, loaded.GoodsDescription.PrimaryFieldName));
            // ReceiverCity was never set, so -1 is the table an unset map has after a save and
            // load.
            Assert.Equal(-1, loaded.ReceiverCity.PrimaryTable);
            Assert.Equal(("PKT", 2.5, 2), (loaded.KolliSettings.ItemPackageType, loaded.KolliSettings.ItemWeight, loaded.KolliSettings.ItemQuantity));
            var addon = Assert.Single(loaded.Addons);
            Assert.Equal(("Avisering", true, "CUS.EMAIL"), (addon.Title, addon.IsActive, addon.Text1Map.PrimaryFieldName));
            Assert.Equal(("NO", "edoc"), (loaded.EDICountryCodes.Single().CountryCode, loaded.EDICountryCodes.Single().PrintSet));

            // Template.Build indexes the loaded templates; Same shows the index holds the very
            // object SettingsModel now holds, not a copy.
            Template.Build();
            Assert.Same(loaded, Template.GetTemplate("DHL"));
        }

        internal static string NewTempFolder()
        {
            // Each folder gets a GUID name under a shared ocs-lib-tests parent; deleting it is
            // left to the caller.
            var folder = Path.Combine(Path.GetTempPath(), "ocs-lib-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }

    /// <summary>
    /// The order list and the order-to-shipment mapping against the stand-in company, called as
    /// the program calls them (OCSService, ServiceController).
    /// </summary>
    public class LibraryCompanyTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this StandIn's CompanyPath is
        /// ready when the settings are pointed at it. Each test gets its own, which Dispose
        /// releases.
        /// </summary>
        private readonly StandIn visma = new StandIn();
        private readonly string libRoot = Path.Combine(LibraryTests.RepoRoot, "src", "OneClickShipLib");

        public LibraryCompanyTests()
        {
            // As Program.CascadeToLib and Program.Main set the library up.
            SettingsModel.DataPath = LibraryTests.NewTempFolder();
            SettingsModel.CompanyPath = visma.CompanyPath;
            SettingsModel.CommonFiles = visma.CommonFiles;
            SettingsModel.CompanyUsername = null;
            SettingsModel.CompanyPassword = null;
            SettingsModel.Load();
            BELNOLIO.Adk.AdkUtils.InitDefaultSQLHelper(SettingsModel.CompanyPath, SettingsModel.CompanySqlAuthMode, SettingsModel.CompanySqlUsername, SettingsModel.CompanySQLPassword);
            // KodlistorHelper.Instance is static, so each construction replaces the code lists of
            // the previous test.
            KodlistorHelper.Instance = KodlistorHelper.Load(Path.Combine(libRoot, "Unifaun", "kodlistor.xlsx"));
            KodlistorHelper.LoadCurrentPackageCodes(Path.Combine(libRoot, "Data", "currentkollislag.xml"));
            TableMaps.Build();
            // Template.Build indexes the templates of the settings loaded above, so it has to
            // follow Load.
            Template.Build();
        }

        public void Dispose()
        {
            visma.Dispose();
        }

        private static Dispatcher AddTemplate(string code, string serviceCode)
        {
            // Only the code and service code are set; every other field of the template keeps its
            // default.
            var template = new Dispatcher { Code = code, ServiceCode = serviceCode };
            SettingsModel.Instance.AddDispatcher(template);
            return template;
        }

        [Fact]
        public void GetDocumentListListsTheOpenOrdersWithTheShipmentNumberFromTheirRemark()
        {
            // The VismaController scope wraps the record edit: the order is found by its number
            // "1003" under ADKSO_8 and written with UpdateRecord.
            using (new VismaController(true))
            using (var order = new Order())
            {
                order.AdkSortOrder = AdkNet4Wrapper.Api.ADK_SORT_ORDER.ADKSO_8;
                Assert.True(order.AdkNavFind("1003", true, true));
                // A first line plus a labelled number "00370.712345". The list takes the text
                // after the label and drops the dot, which gives "00370712345".
                order.Local_remark = "Ring före" + Environment.NewLine + "Sändningsnr: 00370.712345";
                order.UpdateRecord();
            }

            // UseLabelShipmentNoInVA makes GetDocumentList look for the labelled line in each
            // order's remark.
            SettingsModel.Instance.UseLabelShipmentNoInVA = true;
            var list = new OCSService().GetDocumentList();

            Assert.Equal(new long[] { 1001, 1002, 1003 }, list.Items.Select(i => i.DocumentNo).OrderBy(n => n).ToArray());
            var o1002 = list.Items.Single(i => i.DocumentNo == 1002);
            Assert.Equal(("O", "K200", "Nordkust Handel AB", "85230", "DHL", "FK"), (o1002.DocType, o1002.CustomerNo, o1002.CustomerName, o1002.ZipCode, o1002.Dispatcher, o1002.TermsOfDelivery));
            // Order 1002's remark has no labelled line, so with the label setting on, its shipment
            // number is null.
            Assert.Null(o1002.ShipmentNo);
            Assert.Equal("00370712345", list.Items.Single(i => i.DocumentNo == 1003).ShipmentNo);

            // Without the label the whole remark is taken as the shipment number.
            SettingsModel.Instance.UseLabelShipmentNoInVA = false;
            list = new OCSService().GetDocumentList();
            Assert.Equal("Kunden hämtar ej", list.Items.Single(i => i.DocumentNo == 1002).ShipmentNo);

            // A query of its own that also selects the delivered order 1004 lists it without the
            // details that only open orders are read with.
            var libSettings = (System.Configuration.SettingsBase)typeof(OCSService).Assembly.GetType("OneClickShipLib.Properties.Settings").GetProperty("Default").GetValue(null);
            object query = libSettings["DOCUMENTLIST_ORDER_QUERY"];
            libSettings["DOCUMENTLIST_ORDER_QUERY"] = "select OOF.DOKNR, OOF.DOKTYP, OOF.LOKALANM from OOF where doktyp='O'";
            try
            {
                list = new OCSService().GetDocumentList();
            }
            finally
            {
                // Restored in finally because the setting lives in a static default instance; left
                // changed, it would alter the order list for later tests.
                libSettings["DOCUMENTLIST_ORDER_QUERY"] = query;
            }
            Assert.Equal(new long[] { 1001, 1002, 1003, 1004 }, list.Items.Select(i => i.DocumentNo).OrderBy(n => n).ToArray());
            Assert.Null(list.Items.Single(i => i.DocumentNo == 1004).CustomerName);
        }

        [Fact]
        public void GetOrderMapsTheOrderIntoAShipmentThroughTheTemplateOfItsDispatcher()
        {
            var template = AddTemplate("PN", "P19");
            // FixedValue puts the map's text itself into the field, so GoodsDescription becomes
            // "Byggvaror".
            template.GoodsDescription = new CustomFieldMap { PrimaryTable = (int)CustomFieldMapSources.FixedValue, PrimaryFieldName = "Byggvaror" };
            // Only the primary source is used: the order's reference field, with NoValue as the
            // second and third sources so nothing falls back.
            template.ReceiverContact = new CustomFieldMap { PrimaryTable = (int)MappableTables.Order, PrimaryFieldName = "ORD.YOUR_REF_SIGN", SecondaryTable = (int)CustomFieldMapSources.NoValue, TertiaryTable = (int)CustomFieldMapSources.NoValue };
            // "Standard" on a map with no default-dispatcher map behind it leaves the field alone.
            template.Agent_QuickId = new CustomFieldMap { PrimaryTable = (int)CustomFieldMapSources.DefaultValue };
            // FromKolliTable takes the shipment items from the parcel rows stored with the order
            // rather than from its order rows.
            SettingsModel.Instance.CreateKolliMode = CreateKolliItemsModes.FromKolliTable;

            // With null as the template argument, GetOrder uses the template of the order's own
            // dispatcher, here PN.
            OCSShipment s = new OCSService().GetOrder(1001, null);

            Assert.Equal((1001L, "K100", "Bergström Bygg AB", "PN", "P19"), (s.OrderNo, s.CustomerNo, s.CustomerName, s.DispatcherTemplate, s.ProductCode));
            // The template sets no prepare-id map, and PrepareId comes out as the order number in
            // text, "1001".
            Assert.Equal(("Byggvaror", "Leverans vardagar 7-16", "FVL", "1001"), (s.GoodsDescription, s.DeliveryInstructions1, s.Delivery_TermsCode, s.PrepareId));
            // Receiver: the order's delivery address, the customer's e-mail and phone, the order's references.
            Assert.Equal(("Bergström Bygg AB", "Sågverksgatan 12", "65224", "Karlstad", "SE"), (s.Recv.Title, s.Recv.Address1, s.Recv.ZipCode, s.Recv.City, s.Recv.CountryCode));
            Assert.Equal(("order@bergstrom.example", "054-123450", "PO-5521", "PB", "7350000000100"), (s.Recv.Email, s.Recv.Phone, s.Recv.ReferenceText, s.Recv.Contact, s.Recv.GLN));
            // Sender: the company, its contact our reference, its customer number at the dispatcher.
            Assert.Equal(("Stand-in Lager AB", "Lagervägen 1", "41250", "Göteborg", "SE"), (s.Sender.Title, s.Sender.Address1, s.Sender.ZipCode, s.Sender.City, s.Sender.CountryCode));
            Assert.Equal(("Anna Lind", "1234567", "556000-0001"), (s.Sender.Contact, s.Sender.DispatcherCustomerNo, s.Sender.OrganisationNo));
            // One item per parcel row of the order.
            Assert.Equal(new[] { ("PC", 1, 6.25), ("PC", 1, 7.0) }, s.Items.Select(k => (k.PackageCode, k.Quantity.Value, k.Weight.Value)).ToArray());
            Assert.Empty(s.CustomsDeclaration.Lines);
            Assert.Null(s.Agent.QuickId);
        }

        [Fact]
        public void GetOrderWithAChosenTemplateDeliversToTheExtraAddressAndMakesOneParcelFromTheRows()
        {
            var template = AddTemplate("DHL", "ASWP2");
            template.KolliSettings.ItemPackageType = "PKT";
            SettingsModel.Instance.CreateKolliMode = CreateKolliItemsModes.FromOrderRowsAndSettings;

            // Here the template code is passed in explicitly, through ServiceController rather
            // than OCSService.
            OCSShipment s = new ServiceController().GetOrder(1002, "DHL");

            Assert.Equal(("DHL", "ASWP2", "998877"), (s.DispatcherTemplate, s.ProductCode, s.Sender.DispatcherCustomerNo));
            Assert.Equal(("Nordkust Handel AB Lager", "Industrivägen 40", "85350", "Sundsvall", "7350000000201"), (s.Recv.Title, s.Recv.Address1, s.Recv.ZipCode, s.Recv.City, s.Recv.GLN));
            // The weight and volume of the delivered quantities of the order's rows (30 x 9.5 kg + 10 x 0.35 kg).
            var parcel = Assert.Single(s.Items);
            // Weight traced: 30 × 9.5 = 285 and 10 × 0.35 = 3.5, which gives 288.5 kg in one
            // parcel of quantity 1. The package type PKT comes from the template's KolliSettings.
            Assert.Equal(("PKT", 1, 288.5, 1.054), (parcel.PackageCode, parcel.Quantity.Value, parcel.Weight.Value, parcel.Volume.Value));
        }

        [Fact]
        public void CustomsDeclarationTemplatesAreOutsideTheLicenceAndGiveOneLinePerOrderRow()
        {
            var template = AddTemplate("PN", "P19");
            // SendCustomsDeclaration turns the customs part on; the two line maps read the text
            // and the country of origin from each order row.
            template.SendCustomsDeclaration = true;
            template.CustomsLineContent = new CustomFieldMap { PrimaryTable = (int)MappableTables.OrderRow, PrimaryFieldName = "ORDROW.TXT", SecondaryTable = (int)CustomFieldMapSources.NoValue, TertiaryTable = (int)CustomFieldMapSources.NoValue };
            template.CustomsLineCountryOfOrigin = new CustomFieldMap { PrimaryTable = (int)MappableTables.OrderRow, PrimaryFieldName = "ORDROW.COUNTRY", SecondaryTable = (int)CustomFieldMapSources.NoValue, TertiaryTable = (int)CustomFieldMapSources.NoValue };
            // The EDI entry for NO gives the PrintSet "edoc", which the shipment of order 1003
            // carries.
            template.EDICountryCodes.Add(new EDICountryCode { CountryCode = "NO", PrintSet = "edoc" });

            OCSShipment s = new OCSService().GetOrder(1003, null);

            // The customs InvoiceNo takes the order number.
            Assert.Equal(("1003", "NOK", "FVL"), (s.CustomsDeclaration.InvoiceNo, s.CustomsDeclaration.Currency, s.CustomsDeclaration.SaleTermCode));
            // One line per order row: two rows give two lines, each weighing 0.35 kg.
            Assert.Equal(new[] { ("Vinkeljärn 90 mm", "DE", 0.35), ("Vinkeljärn 90 mm, extra", "DE", 0.35) },
                s.CustomsDeclaration.Lines.Select(l => (l.Content, l.CountryOfOrigin, l.Weight.Value)).ToArray());
            Assert.Equal("edoc", s.PrintSet);
        }

        [Fact]
        public void GetOrderOfAnOrderNumberThatDoesNotExistFails()
        {
            AddTemplate("PN", "P19");
            // No order 1099 exists. The empty lookup result surfaces as the DataRowCollection
            // index exception with its standard text, not as an error of the service's own.
            var ex = Assert.Throws<IndexOutOfRangeException>(() => new OCSService().GetOrder(1099, null));
            Assert.Equal("There is no row at position 0.", ex.Message);
        }
    }
}
