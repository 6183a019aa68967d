/*
 * End-to-end shipping. Each test maps an order with GetOrder and then ships, reprints or deletes
 * it. It then checks three places: what the local shipping server recorded, the PDFs in the
 * direct-print and printer output folders, and the order's remark, delivered flag and parcel rows
 * read back by SQL. The UnifaunStandIn fixture starts the server process once per class, and all
 * of the class's tests share it. The company data, temp folders and settings are made anew for
 * each test by the constructor and removed by Dispose. Printing goes through an lp script placed
 * first on PATH, which copies each file under a folder per printer and records each print as a
 * line of printed.log.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using BELNOLIO.FieldMap;
using Newtonsoft.Json.Linq;
using OneClickShipLib;
using OneClickShipLib.Controllers;
using OneClickShipLib.Models;
using OneClickShipLib.Settings;
using OneClickShipLib.Unifaun;
using OneClickShipSvc;
using Xunit;
using Dispatcher = OneClickShipLib.Settings.Dispatcher;
using Order = BELNOLIO.Adk.Models.Order;

namespace OneClickShip.Tests
{
    /// <summary>
    /// Shipping as the program does it (OCSService.ShipOrder, ServiceController.PrintShipment,
    /// OCSService.DeleteShipment) against the stand-in company, the Unifaun stand-in on the port
    /// the test config names (UnifaunBaseURI) and the printer stand-in (stubs/Printer/lp).
    /// </summary>
    public class ShippingTests : IClassFixture<ShippingTests.UnifaunStandIn>, IDisposable
    {
        /// <summary>
        /// Printer names set in the printer settings; the print script files each printed PDF under
        /// a folder with the printer's name.
        /// </summary>
        private const string LabelPrinter = "Etikett1";
        private const string DocPrinter = "Laser1";

        private readonly UnifaunStandIn unifaun;
        private readonly StandIn visma = new StandIn();
        /// <summary>
        /// printFolder receives the PDFs the program saves; printerOut is where the print script
        /// writes, passed to it through OCS_PRINTER_DIR.
        /// </summary>
        private readonly string printFolder = LibraryTests.NewTempFolder();
        private readonly string printerOut = LibraryTests.NewTempFolder();
        private readonly string libRoot = Path.Combine(LibraryTests.RepoRoot, "src", "OneClickShipLib");

        /// <summary>
        /// xUnit passes in the shared fixture. Its constructor returns only once the server is
        /// listening, so the server is up before any test body runs.
        /// </summary>
        public ShippingTests(UnifaunStandIn unifaun)
        {
            this.unifaun = unifaun;

            // As Program.CascadeToLib and Program.Main set the library up.
            SettingsModel.DataPath = LibraryTests.NewTempFolder();
            SettingsModel.CompanyPath = visma.CompanyPath;
            SettingsModel.CommonFiles = visma.CommonFiles;
            SettingsModel.CompanyUsername = null;
            SettingsModel.CompanyPassword = null;
            SettingsModel.Load();
            PrinterSettingsModel.Load(); // no file: thermo-se labels and laser-a4 documents
            BELNOLIO.Adk.AdkUtils.InitDefaultSQLHelper(SettingsModel.CompanyPath, SettingsModel.CompanySqlAuthMode, SettingsModel.CompanySqlUsername, SettingsModel.CompanySQLPassword);
            KodlistorHelper.Instance = KodlistorHelper.Load(Path.Combine(libRoot, "Unifaun", "kodlistor.xlsx"));
            KodlistorHelper.LoadCurrentPackageCodes(Path.Combine(libRoot, "Data", "currentkollislag.xml"));
            TableMaps.Build();
            Template.Build();

            var settings = SettingsModel.Instance;
            // The key the fixture gave the server, so requests are authorised; one test swaps in a
            // wrong key to get a refusal.
            settings.TAApiKey = UnifaunStandIn.ApiKey;
            settings.DirectPrintFolder = printFolder;
            // With OrderLocalRemark and the label setting on, the number is written to the order
            // remark as the line "Sändningsnr: " plus the number.
            settings.SaveShipmentNo = SaveShipmentNoTo.OrderLocalRemark;
            settings.UseLabelShipmentNoInVA = true;
            // With OrderSetDelivered on, a booked or stored shipment sets the order's ORDERLEV to
            // 1, which Delivered reads back.
            settings.OrderSetDelivered = true;
            settings.CreateKolliMode = CreateKolliItemsModes.FromKolliTable;
            // PN on service P19 is the template that order 1001's dispatcher selects; tests change
            // it through GetDispatcher("PN").
            settings.AddDispatcher(new Dispatcher { Code = "PN", ServiceCode = "P19" });
            PrinterSettingsModel.Instance.PrinterLabel = LabelPrinter;
            PrinterSettingsModel.Instance.PrinterDoc = DocPrinter;

            // The printer stand-in: lp first on PATH, its copies in printerOut.
            string printerStub = Path.Combine(LibraryTests.RepoRoot, "stubs", "Printer");
            string path = Environment.GetEnvironmentVariable("PATH") ?? string.Empty;
            // PATH is process-wide and stays changed after the class ends; the prefix check keeps
            // it from growing each time a test constructor runs.
            if (!path.StartsWith(printerStub + Path.PathSeparator))
            {
                Environment.SetEnvironmentVariable("PATH", printerStub + Path.PathSeparator + path);
            }
            Environment.SetEnvironmentVariable("OCS_PRINTER_DIR", printerOut);
        }

        public void Dispose()
        {
            visma.Dispose();
            // Each folder is deleted on its own. Only IOException is caught, so one folder that
            // cannot be removed does not stop the others.
            foreach (var folder in new[] { printFolder, printerOut, SettingsModel.DataPath })
            {
                try { Directory.Delete(folder, true); } catch (IOException) { }
            }
        }

        /// <summary>
        /// Reads the order's remark straight from the company data. A null column becomes an empty
        /// string, so an untouched order equals string.Empty; Rows[0] throws if the order is
        /// missing.
        /// </summary>
        private string Remark(long orderNo) => visma.Query("select LOKALANM from OOF where DOKNR = ?", orderNo).Rows[0][0] as string ?? string.Empty;

        /// <summary>
        /// The order's ORDERLEV column as a number: 0 before shipping or after a delete, and 1 once
        /// the order is shipped or stored.
        /// </summary>
        private long Delivered(long orderNo) => Convert.ToInt64(visma.Query("select ORDERLEV from OOF where DOKNR = ?", orderNo).Rows[0][0]);

        /// <summary>
        /// One line per print. With no log file yet nothing has been printed, and an empty array is
        /// returned instead of an exception.
        /// </summary>
        private string[] Printed() => File.Exists(Path.Combine(printerOut, "printed.log"))
            ? File.ReadAllLines(Path.Combine(printerOut, "printed.log"))
            : new string[0];

        private static void AssertNoErrors(OCSShipOrderResult r)
        {
            // The failure message joins every error, so a failing test shows the service's codes,
            // severities and texts.
            Assert.True(r.ErrorList.Count == 0, string.Join("; ", r.ErrorList.Select(e => $"{e.Code} {e.Severity} {e.Message}")));
        }

        [Fact]
        public void ShipOrderBooksTheShipmentSavesAndPrintsItsLabelsAndWritesTheNumberToTheOrder()
        {
            OCSShipment s = new OCSService().GetOrder(1001, null);

            OCSShipOrderResult r = new OCSService().ShipOrder(s);

            AssertNoErrors(r);
            string no = r.TAData.ShipmentNo;
            Assert.False(string.IsNullOrWhiteSpace(no));
            // One shipment at the stand-in, with the order's two parcel rows.
            JObject booked = unifaun.BookedShipment(no);
            // The server's record of the booking: the order number, two parcels from the order's
            // two parcel rows, and the receiver zip code from the delivery address.
            Assert.Equal(("1001", 2, "65224"), ((string)booked["orderNo"], (int)booked["parcelCount"], (string)booked["rcvZipcode"]));
            // The parcel numbers in the result match the server's, in the same order.
            Assert.Equal(booked["parcels"].Select(p => (string)p["parcelNo"]), r.TAData.Parcels.Select(p => p.ParcelNo));
            // The label and the waybill in the direct-print folder, each printed on its printer.
            var files = Directory.GetFiles(printFolder, $"ShipmentNo_{no}_*.pdf").Select(Path.GetFileName).ToArray();
            Assert.Equal(2, files.Length);
            string label = Assert.Single(files, f => f.EndsWith("_Label.pdf"));
            string waybill = Assert.Single(files, f => f.EndsWith("_Doc.pdf"));
            // The label's text carries the shipment number, so the saved file is this shipment's
            // PDF.
            Assert.Contains("Shipment no: " + no, File.ReadAllText(Path.Combine(printFolder, label)));
            // The label went to the label printer and the waybill to the document printer, each
            // copied under its own printer's folder.
            Assert.True(File.Exists(Path.Combine(printerOut, LabelPrinter, label)));
            Assert.True(File.Exists(Path.Combine(printerOut, DocPrinter, waybill)));
            // The order carries the number and is delivered.
            Assert.Equal("Sändningsnr: " + no, Remark(1001));
            Assert.Equal(1, Delivered(1001));
        }

        [Fact]
        public void WithTheParcelRowsSettingTheParcelNumbersGoToTheOrdersParcelRowsAndTheNumberToTheRemark()
        {
            // This mode also writes the shipment number to each parcel row's BATCHNR and each
            // parcel's number to the row's IDENT.
            SettingsModel.Instance.SaveShipmentNo = SaveShipmentNoTo.KolliBatchNoAndOrderLocalRemark;

            // Two parcel rows in the order, three parcels sent: the third gets a new row.
            var shipment = new OCSService().GetOrder(1001, null);
            // Items is replaced with a longer array. The added parcel has no parcel row behind it,
            // so it gets a new row 3.
            shipment.Items = shipment.Items.Concat(new[] { new OCSKolliItem { PackageCode = "PC", Quantity = 1, Weight = 2.0 } }).ToArray();
            OCSShipOrderResult r = new OCSService().ShipOrder(shipment);

            AssertNoErrors(r);
            Assert.Equal(3, r.TAData.Parcels.Count());
            var rows = visma.Query("select RADNR, IDENT, BATCHNR from KOLLI where KOPPL_DOK = ? order by RADNR", 1001).Rows.Cast<System.Data.DataRow>()
                .Select(row => (Convert.ToInt32(row[0]), row[1] as string, row[2] as string)).ToArray();
            // Row i + 1 holds parcel i's number and the shipment number: rows 1 and 2 are the
            // existing rows and row 3 is the new one.
            Assert.Equal(r.TAData.Parcels.Select((p, i) => (i + 1, p.ParcelNo, r.TAData.ShipmentNo)), rows);
            Assert.Equal("Sändningsnr: " + r.TAData.ShipmentNo, Remark(1001));
        }

        [Fact]
        public void AParcelRowOfTwoTakesTwoParcelsSoTheNextRowGetsTheThirdParcelsNumber()
        {
            SettingsModel.Instance.SaveShipmentNo = SaveShipmentNoTo.KolliBatchNoAndOrderLocalRemark;
            using (new VismaController(true))
            using (var row = new BELNOLIO.Adk.Models.PackageModel())
            {
                // Parcel row 1 of order 1001 is set to quantity 2, so the two rows now ask for 2 +
                // 1 = 3 parcels.
                Assert.True(row.AdkNavFindKolli(1001, 1));
                row.Quantity = 2;
                row.UpdateRecord();
            }

            OCSShipOrderResult r = new OCSService().ShipOrder(new OCSService().GetOrder(1001, null));

            AssertNoErrors(r);
            var parcels = r.TAData.Parcels.ToArray();
            Assert.Equal(3, parcels.Length);
            var rows = visma.Query("select RADNR, IDENT, BATCHNR from KOLLI where KOPPL_DOK = ? order by RADNR", 1001).Rows.Cast<System.Data.DataRow>()
                .Select(row => (Convert.ToInt32(row[0]), row[2] as string)).ToArray();
            // There are still just two rows and none were added; each carries the shipment number
            // as its batch number.
            Assert.Equal(new[] { (1, r.TAData.ShipmentNo), (2, r.TAData.ShipmentNo) }, rows);
            // Row 1 took parcels 1 and 2, so row 2 holds the third parcel's number, at index 2.
            Assert.Equal(parcels[2].ParcelNo, visma.Query("select IDENT from KOLLI where KOPPL_DOK = ? and RADNR = 2", 1001).Rows[0][0]);
        }

        [Fact]
        public void ShippingAgainReplacesTheNumberLineAndKeepsTheOtherLinesOfTheRemark()
        {
            using (new VismaController(true))
            using (var order = new Order())
            {
                order.AdkSortOrder = AdkNet4Wrapper.Api.ADK_SORT_ORDER.ADKSO_8;
                Assert.True(order.AdkNavFind("1001", true, true));
                // An old labelled line sits between two other lines.
                order.Local_remark = string.Join(Environment.NewLine, "Ring före", "Sändningsnr: 123", "Port 4");
                order.UpdateRecord();
            }

            OCSShipOrderResult r = new OCSService().ShipOrder(new OCSService().GetOrder(1001, null));

            AssertNoErrors(r);
            // The old labelled line is removed, the other lines keep their order, and the new
            // labelled line is appended last.
            Assert.Equal(string.Join(Environment.NewLine, "Ring före", "Port 4", "Sändningsnr: " + r.TAData.ShipmentNo), Remark(1001));
        }

        [Fact]
        public void StoredShipmentIsKeptAtTheStandInAndMarksTheOrderAndDeletingItRemovesIt()
        {
            // StoredShipment asks the server to keep the shipment as a stored one instead of
            // booking it.
            SettingsModel.Instance.ShipmentType = ShipmentTypes.StoredShipment;
            OCSShipment s = new OCSService().GetOrder(1001, null);

            OCSShipOrderResult r = new OCSService().ShipOrder(s);

            AssertNoErrors(r);
            // The READY status and the order number come back, and TAData.Id is what a later
            // delete uses.
            Assert.Equal(("READY", "1001"), (r.TAData.Status, r.TAData.OrderNo));
            // Stored, not printed: it has no shipment number yet, so none is written and nothing printed.
            Assert.Null(r.TAData.ShipmentNo);
            Assert.Equal(string.Empty, Remark(1001));
            Assert.Empty(Directory.GetFiles(printFolder));
            Assert.Empty(Printed());
            // The order is still marked delivered, although nothing is written to the remark or
            // printed.
            Assert.Equal(1, Delivered(1001));

            // DeleteShipment returns an object: an empty string for a delete the server accepted,
            // otherwise the server's answer text.
            Assert.Equal(string.Empty, OCSService.DeleteShipment(r.TAData.Id, null, 1001));
            // Gone at the stand-in: deleting again is answered with its 404 text.
            Assert.Contains("not found", (string)OCSService.DeleteShipment(r.TAData.Id, null, 1001));
        }

        [Fact]
        public void PreparedShipmentIsBookedByTheIdTheOrderCarriesAndPrintedAndWrittenBack()
        {
            // PrepareOrder1001 must run before GetOrder, because it sets the template's prepare-id
            // map and writes the id into the order.
            string prepareId = PrepareOrder1001();
            SettingsModel.Instance.UsePreparedShipment = true;
            OCSShipment s = new OCSService().GetOrder(1001, null);
            // With the map on text 3, PrepareId is the prepared id instead of the order number.
            Assert.Equal(prepareId, s.PrepareId);

            OCSShipOrderResult r = new OCSService().ShipOrder(s);

            AssertNoErrors(r);
            string no = r.TAData.ShipmentNo;
            JObject booked = unifaun.BookedShipment(no);
            // The prepared receiver and service, the parcels the program sent, the prepare id as reference.
            Assert.Equal((prepareId, "P19", "Bergström Bygg AB", 2), ((string)booked["reference"], (string)booked["serviceId"], (string)booked["rcvName"], (int)booked["parcelCount"]));
            string label = Path.GetFileName(Assert.Single(Directory.GetFiles(printFolder, $"ShipmentNo_{no}_*_Label.pdf")));
            Assert.True(File.Exists(Path.Combine(printerOut, LabelPrinter, label)));
            Assert.Equal("Sändningsnr: " + no, Remark(1001));
            Assert.Equal(1, Delivered(1001));
        }

        [Fact]
        public void PreparedStoredShipmentIsStoredByTheIdTheOrderCarries()
        {
            string prepareId = PrepareOrder1001();
            SettingsModel.Instance.UsePreparedShipment = true;
            SettingsModel.Instance.ShipmentType = ShipmentTypes.StoredShipment;
            OCSShipment s = new OCSService().GetOrder(1001, null);

            OCSShipOrderResult r = new OCSService().ShipOrder(s);

            AssertNoErrors(r);
            Assert.Equal("READY", r.TAData.Status);
            // An id starting with ST shows that the stored route was taken, not a booking.
            Assert.StartsWith("ST", r.TAData.Id);
            Assert.Equal(string.Empty, Remark(1001));
            Assert.Empty(Printed());
            Assert.Equal(1, Delivered(1001));
        }

        [Fact]
        public void PrintShipmentPrintsTheSavedPdfsOfTheShipmentAgain()
        {
            OCSShipOrderResult booked = new OCSService().ShipOrder(new OCSService().GetOrder(1001, null));
            AssertNoErrors(booked);
            // One shipped order prints two files: the label and the waybill.
            Assert.Equal(2, Printed().Length);

            OCSShipOrderResult r = new ServiceController().PrintShipment(booked.TAData.ShipmentNo);

            AssertNoErrors(r);
            string[] printed = Printed();
            Assert.Equal(4, printed.Length);
            // The two reprinted lines equal the first two; both pairs are sorted, so their print
            // order is not compared.
            Assert.Equal(printed.Take(2).OrderBy(l => l), printed.Skip(2).OrderBy(l => l));
        }

        [Fact]
        public void DeleteShipmentRemovesItAtTheStandInAndTakesTheNumberOffTheOrder()
        {
            OCSShipOrderResult booked = new OCSService().ShipOrder(new OCSService().GetOrder(1001, null));
            AssertNoErrors(booked);
            // The shipment's PDFs path answers OK while the shipment exists and NotFound once it
            // is deleted.
            Assert.Equal(HttpStatusCode.OK, unifaun.Status($"shipments/{booked.TAData.Id}/pdfs"));

            // A delete the service refuses leaves the order its number.
            Assert.Contains("not found", (string)OCSService.DeleteShipment("no-such-id", booked.TAData.ShipmentNo, 1001));
            // The refused delete changed neither the remark nor the delivered flag.
            Assert.Equal(("Sändningsnr: " + booked.TAData.ShipmentNo, 1L), (Remark(1001), Delivered(1001)));

            object answer = OCSService.DeleteShipment(booked.TAData.Id, booked.TAData.ShipmentNo, 1001);

            Assert.Equal(string.Empty, answer);
            Assert.Equal(HttpStatusCode.NotFound, unifaun.Status($"shipments/{booked.TAData.Id}/pdfs"));
            Assert.Equal(string.Empty, Remark(1001));
            // An accepted delete removes the number line from the remark and sets ORDERLEV back to
            // 0.
            Assert.Equal(0, Delivered(1001));
        }

        [Fact]
        public void AReceiverWithoutZipCodeGivesTheServicesErrorAndLeavesTheOrderAlone()
        {
            using (new VismaController(true))
            using (var order = new Order())
            {
                order.AdkSortOrder = AdkNet4Wrapper.Api.ADK_SORT_ORDER.ADKSO_8;
                Assert.True(order.AdkNavFind("1001", true, true));
                // Both the delivery zip code and the order zip code are emptied, so the receiver's
                // zip code comes out empty, as asserted below.
                order.Delivery_zipcode = string.Empty;
                order.Zipcode = string.Empty;
                order.UpdateRecord();
            }
            OCSShipment s = new OCSService().GetOrder(1001, null);
            Assert.True(string.IsNullOrEmpty(s.Recv.ZipCode));

            OCSShipOrderResult r = new OCSService().ShipOrder(s);

            var error = Assert.Single(r.ErrorList);
            // The server's validation error comes back as the only error, with source TA, its code
            // and a message prefixed by the field. The order and printer stay untouched because
            // the booking failed.
            Assert.Equal(("TA", "error", 5001, "receiver.zipcode: Mottagarens postnummer saknas."), (error.Source, error.Severity, error.Code, error.Message));
            Assert.Equal(string.Empty, Remark(1001));
            Assert.Equal(0, Delivered(1001));
            Assert.Empty(Printed());
        }

        [Fact]
        public void AWrongApiKeyIsReportedAsAnUnknownAnswerAndNothingIsWritten()
        {
            SettingsModel.Instance.TAApiKey = "wrong-key";

            OCSShipOrderResult r = new OCSService().ShipOrder(new OCSService().GetOrder(1001, null));

            var error = Assert.Single(r.ErrorList);
            // The 401 answer is reported as the general error 102, whose text names the status.
            Assert.Equal(("TA", "error", 102, "Unknown error. Response was Unauthorized"), (error.Source, error.Severity, error.Code, error.Message));
            Assert.Equal(string.Empty, Remark(1001));
            Assert.Equal(0, Delivered(1001));
        }

        /// <summary>
        /// What a checkout does before the program ships: prepares the shipment of order 1001 at the
        /// stand-in and leaves the prepared id in the order (text 3, the template's prepare-id field).
        /// </summary>
        private string PrepareOrder1001()
        {
            // POSTs a minimal shipment for order 1001 and takes the id the server returns.
            string prepareId = unifaun.Prepare(JObject.Parse(@"{ ""shipment"": {
                ""orderNo"": ""1001"",
                ""sender"": { ""name"": ""Stand-in Lager AB"", ""zipcode"": ""41250"", ""city"": ""Göteborg"", ""country"": ""SE"" },
                ""receiver"": { ""name"": ""Bergström Bygg AB"", ""address1"": ""Sågverksgatan 12"", ""zipcode"": ""65224"", ""city"": ""Karlstad"", ""country"": ""SE"" },
                ""service"": { ""id"": ""P19"" } } }"));
            // The PN template is taken from the loaded settings, and its prepare-id map is pointed
            // at the order's text 3 with no fallbacks.
            SettingsModel.Instance.GetDispatcher("PN").PrepareIdReference = new CustomFieldMap { PrimaryTable = (int)MappableTables.Order, PrimaryFieldName = "ORD.TEXT3", SecondaryTable = (int)CustomFieldMapSources.NoValue, TertiaryTable = (int)CustomFieldMapSources.NoValue };
            using (new VismaController(true))
            using (var order = new Order())
            {
                order.AdkSortOrder = AdkNet4Wrapper.Api.ADK_SORT_ORDER.ADKSO_8;
                Assert.True(order.AdkNavFind("1001", true, true));
                order.Text3 = prepareId;
                order.UpdateRecord();
            }
            return prepareId;
        }

        /// <summary>
        /// The stand-in as a fixture: one server per test class on the port of UnifaunBaseURI.
        /// </summary>
        public sealed class UnifaunStandIn : IDisposable
        {
            /// <summary>
            /// Given to the server on its command line and sent as the Bearer token by the
            /// fixture's own client.
            /// </summary>
            public const string ApiKey = "standin-api-key";

            private readonly Process process;
            private readonly HttpClient client;

            public Uri BaseUri { get; }

            public UnifaunStandIn()
            {
                // The test config's UnifaunBaseURI. Mono's settings provider reads the entry
                // program's config, not the test assembly's, so the library is pointed at the
                // value here through its public UnifaunHelper.BaseURI.
                var config = XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                // Single throws if the config has no UnifaunBaseURI setting or has it more than
                // once.
                BaseUri = new Uri(config.Descendants("setting").Single(e => (string)e.Attribute("name") == "UnifaunBaseURI").Value.Trim());
                UnifaunHelper.BaseURI = BaseUri;

                string exe = FindExe();
                // The server takes two arguments: the port, then the key.
                string arguments = BaseUri.Port + " " + ApiKey;
                // Under Mono the exe is started through the mono command with its path quoted;
                // otherwise it is run directly.
                bool onMono = Type.GetType("Mono.Runtime") != null;
                var info = new ProcessStartInfo(onMono ? "mono" : exe, onMono ? "\"" + exe + "\" " + arguments : arguments)
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                };
                // Set when the server prints a line containing "listening". The constructor waits
                // on it, so no test sends a request before the port is open.
                var listening = new ManualResetEventSlim();
                process = new Process { StartInfo = info };
                process.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.Contains("listening")) listening.Set(); };
                // Standard error is read and discarded so that a full error pipe cannot block the
                // server.
                process.ErrorDataReceived += (s, e) => { };
                process.Start();
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                // The wait is up to 30 seconds. On timeout the process is killed and the fixture
                // throws, which fails every test of the class.
                if (!listening.Wait(TimeSpan.FromSeconds(30)))
                {
                    // client is still null at this point, which Dispose handles with its null
                    // check.
                    Dispose();
                    throw new Exception("The Unifaun stand-in did not start on port " + BaseUri.Port + ": " + exe);
                }
                client = new HttpClient { BaseAddress = BaseUri };
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", ApiKey);
            }

            /// <summary>The booked shipment with that shipment number, from the stand-in's fetch list.</summary>
            public JObject BookedShipment(string shipmentNo)
            {
                // Single fails if no booked shipment, or more than one, has that shipment number.
                var list = JObject.Parse(client.GetStringAsync("shipments?fetchId=0").Result);
                return list["shipments"].Cast<JObject>().Single(s => (string)s["shipmentNo"] == shipmentNo);
            }

            /// <summary>GET of a path under the API; the status code.</summary>
            public HttpStatusCode Status(string path) => client.GetAsync(path).Result.StatusCode;

            /// <summary>What a checkout does first: POST prepared-shipments; the prepared shipment's id.</summary>
            public string Prepare(JObject shipment)
            {
                var response = client.PostAsync("prepared-shipments", new StringContent(shipment.ToString(), Encoding.UTF8, "application/json")).Result;
                // Any status other than Created fails the calling test.
                Assert.Equal(HttpStatusCode.Created, response.StatusCode);
                return (string)JObject.Parse(response.Content.ReadAsStringAsync().Result)["id"];
            }

            /// <summary>
            /// The stand-in as the solution build leaves it: beside the test project's output when
            /// built with a BuildRoot, else in stubs/UnifaunServer/bin.
            /// </summary>
            private static string FindExe()
            {
                string baseDir = AppDomain.CurrentDomain.BaseDirectory;
                string[] candidates =
                {
                    Path.Combine(baseDir, "..", "..", "..", "UnifaunServer", "Debug", "net48", "UnifaunServer.exe"),
                    Path.Combine(LibraryTests.RepoRoot, "stubs", "UnifaunServer", "bin", "Debug", "net48", "UnifaunServer.exe"),
                };
                // The paths are normalised and the first that exists is used, so the build-output
                // location is preferred over the stubs folder.
                string found = candidates.Select(Path.GetFullPath).FirstOrDefault(File.Exists);
                if (found == null)
                {
                    throw new FileNotFoundException("Build stubs/UnifaunServer first (it is in OneClickShip.slnx).", candidates[1]);
                }
                return found;
            }

            public void Dispose()
            {
                // client is null when startup timed out.
                client?.Dispose();
                try
                {
                    // HasExited and Kill throw InvalidOperationException when there is no running
                    // process behind the object. That is caught so the process object is still
                    // disposed.
                    if (!process.HasExited)
                    {
                        process.Kill();
                        // Waits up to five seconds for the killed process to exit before its
                        // handle is disposed.
                        process.WaitForExit(5000);
                    }
                }
                catch (InvalidOperationException)
                {
                }
                process.Dispose();
            }
        }
    }
}
