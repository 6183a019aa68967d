/*
 * Keeps one shared settings object that Windows Forms views can bind to through PropertyChanged,
 * and stores it with XmlSerializer in the config file named by Defs.FileConfig under DataPath.
 * Load replaces the shared object with what the file holds, or with defaults that it writes at
 * once when the file is absent. It then loads the printer settings and raises AfterLoadSettings.
 * Save writes whatever Instance currently holds. DataPath should be set before either call,
 * because a null DataPath makes the file path relative to the working directory. DefaultDispatcher
 * holds the fallback field mapping, and DispatcherSettings holds the per-code templates that
 * GetDispatcher searches.
 */
using BELNOLIO.Adk;
using BELNOLIO.FieldMap;
using CalraNor.Utils;
using log4net;
using OneClickShipLib.Models;
using OneClickShipLib.Unifaun;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace OneClickShipLib.Settings
{
    /// <summary>
    /// The library's settings: how shipments are booked and what is written back to Visma, and
    /// the dispatcher templates. Kept as XML in ocslib.config under DataPath. The company, login
    /// and SQL values are static: the program sets them from its own settings (CascadeToLib) and
    /// they are not written to the file.
    /// </summary>
    public class SettingsModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Static members, including this logger and the path and credential properties below, are
        /// never written by XmlSerializer, which handles only public instance members.
        /// </summary>
        public static readonly ILog logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Print set used for customs documents when neither the shipment nor the template gives
        /// one.
        /// </summary>
        public const string PrintSetDefault = "proforma";

        /// <summary>
        /// Load and CreateFrom build new objects instead of updating this one, so a reference to
        /// Instance taken before Load goes stale once Load assigns here.
        /// </summary>
        private static SettingsModel _instance;

        /// <summary>
        /// Raised after Load has read (or created) the settings file.
        /// </summary>
        public static event EventHandler AfterLoadSettings;

        /// <summary>
        /// GetConfig turns a null DataPath into an empty string, so the file is then looked up
        /// relative to the current directory.
        /// </summary>
        public static string DataPath { get; set; }
        public static string CompanyPath { get; set; }
        public static string CommonFiles { get; set; }
        public static string CompanyUsername { get; set; }
        public static string CompanyPassword { get; set; }
        public static string CompanySqlUsername { get; set; }
        public static string CompanySQLPassword { get; set; }
        public static IntegrationSqlAuthModes CompanySqlAuthMode { get; set; }

        /// <summary>
        /// Until Load runs this is a model with the default settings.
        /// </summary>
        public static SettingsModel Instance
        {
            get
            {
                // An access before Load gets a default model, and that model is thrown away when
                // Load assigns the one read from the file.
                if (_instance == null)
                {
                    _instance = new SettingsModel();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Subscribers are neither serialized nor copied, so handlers on an old instance hear
        /// nothing from the instance that Load creates. AfterLoadSettings is the signal to rebind.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// XmlSerializer calls the parameterless constructor, which runs these initializers, and
        /// then sets only the elements present in the XML. A file without, for example,
        /// DefaultCountryCode therefore keeps "SE".
        /// </summary>
        private string _taApiKey;
        private ShipmentTypes _shipmentType = ShipmentTypes.Shipment;
        private bool _usePreparedShipment;
        private string _directPrintFolder;
        private string _defaultCountryCode = "SE";
        private SaveShipmentNoTo _saveShipmentNo = SaveShipmentNoTo.OrderLocalRemark;
        private bool _useLabelShipmentNoInVA = true;
        private bool _deletePreviousTxtFromLocalRemark;
        private bool _orderSetDelivered;
        private bool _orderSetExtraDoc;
        private bool _orderCreateInvoice;
        private bool _orderCreateCashNote;
        private bool _setCahsNotePrinted;
        private AdminStockReservationDateModes _adminStockReservationDateMode;
        private DispatcherFields _adminTransporterIdentifier = DispatcherFields.Dispatcher;
        private CreateKolliItemsModes _createKolliMode = CreateKolliItemsModes.FromOrderRowsAndSettings;
        private OrderWarnIfInvoicedModes _orderWarnIfInvoiced = OrderWarnIfInvoicedModes.Warn;
        private OrderWarnIfIDeliveredModes _orderWarnIfIDelivered = OrderWarnIfIDeliveredModes.Warn;

        /// <summary>
        /// Every setter raises PropertyChanged even when the value is unchanged, and
        /// CallerMemberName supplies the property's own name as the event argument.
        /// </summary>
        [Description("API-nyckel (id-hemlighet) till Unifaun.")]
        public string TAApiKey { get { return _taApiKey; } set { _taApiKey = value; RaisePropertyChanged(); } }

        [Description("Skicka som lagrade sändningar eller som sändningar med direktutskrift.")]
        public ShipmentTypes ShipmentType { get { return _shipmentType; } set { _shipmentType = value; RaisePropertyChanged(); } }

        [Description("Skicka via fraktcheckout (förberedda sändningar).")]
        public bool UsePreparedShipment { get { return _usePreparedShipment; } set { _usePreparedShipment = value; RaisePropertyChanged(); } }

        [Description("Filkatalog där etiketter och dokument sparas för direktutskrift.")]
        public string DirectPrintFolder { get { return _directPrintFolder; } set { _directPrintFolder = value; RaisePropertyChanged(); } }

        [Description("Landskod som används när mottagarens land saknas.")]
        public string DefaultCountryCode { get { return _defaultCountryCode; } set { _defaultCountryCode = value; RaisePropertyChanged(); } }

        [Description("Var sändningsnumret sparas i Visma.")]
        public SaveShipmentNoTo SaveShipmentNo { get { return _saveShipmentNo; } set { _saveShipmentNo = value; RaisePropertyChanged(); } }

        [Description("Skriv \"Sändningsnr: \" före sändningsnumret i lokal anmärkning.")]
        public bool UseLabelShipmentNoInVA { get { return _useLabelShipmentNoInVA; } set { _useLabelShipmentNoInVA = value; RaisePropertyChanged(); } }

        [Description("Ta bort tidigare text i lokal anmärkning.")]
        public bool DeletePreviousTxtFromLocalRemark { get { return _deletePreviousTxtFromLocalRemark; } set { _deletePreviousTxtFromLocalRemark = value; RaisePropertyChanged(); } }

        [Description("Markera ordern som levererad.")]
        public bool OrderSetDelivered { get { return _orderSetDelivered; } set { _orderSetDelivered = value; RaisePropertyChanged(); } }

        [Description("Markera extra dokument på ordern.")]
        public bool OrderSetExtraDoc { get { return _orderSetExtraDoc; } set { _orderSetExtraDoc = value; RaisePropertyChanged(); } }

        [Description("Skapa faktura av ordern.")]
        public bool OrderCreateInvoice { get { return _orderCreateInvoice; } set { _orderCreateInvoice = value; RaisePropertyChanged(); } }

        [Description("Skapa kontantnota av ordern.")]
        public bool OrderCreateCashNote { get { return _orderCreateCashNote; } set { _orderCreateCashNote = value; RaisePropertyChanged(); } }

        [Description("Markera kontantnotan som utskriven.")]
        public bool SetCahsNotePrinted { get { return _setCahsNotePrinted; } set { _setCahsNotePrinted = value; RaisePropertyChanged(); } }

        [Description("Lagerbokföringsdatum på ordern.")]
        public AdminStockReservationDateModes AdminStockReservationDateMode { get { return _adminStockReservationDateMode; } set { _adminStockReservationDateMode = value; RaisePropertyChanged(); } }

        [Description("Vilket fält på ordern som väljer speditörsmall.")]
        public DispatcherFields AdminTransporterIdentifier { get { return _adminTransporterIdentifier; } set { _adminTransporterIdentifier = value; RaisePropertyChanged(); } }

        [Description("Hur kollin skapas.")]
        public CreateKolliItemsModes CreateKolliMode { get { return _createKolliMode; } set { _createKolliMode = value; RaisePropertyChanged(); } }

        [Description("Varna om ordern redan är fakturerad.")]
        public OrderWarnIfInvoicedModes OrderWarnIfInvoiced { get { return _orderWarnIfInvoiced; } set { _orderWarnIfInvoiced = value; RaisePropertyChanged(); } }

        [Description("Varna om ordern redan är levererad.")]
        public OrderWarnIfIDeliveredModes OrderWarnIfIDelivered { get { return _orderWarnIfIDelivered; } set { _orderWarnIfIDelivered = value; RaisePropertyChanged(); } }

        /// <summary>
        /// The map every template field left at "Standard" falls back on.
        /// </summary>
        public Dispatcher DefaultDispatcher { get; set; } = CreateDefaultDispatcher();

        /// <summary>
        /// The dispatcher templates, one per Visma code.
        /// </summary>
        public List<Dispatcher> DispatcherSettings { get; set; } = new List<Dispatcher>();

        /// <summary>
        /// Codes are not checked for duplicates, and GetDispatcher returns the first match, so a
        /// later template whose code differs only in case is never found. A List does not notify on
        /// its own, hence the explicit event.
        /// </summary>
        public void AddDispatcher(Dispatcher dispatcher)
        {
            DispatcherSettings.Add(dispatcher);
            RaisePropertyChanged(nameof(DispatcherSettings));
        }

        /// <summary>
        /// The change event is raised even when the dispatcher was not in the list and nothing was
        /// removed.
        /// </summary>
        public void Remove(Dispatcher dispatcher)
        {
            DispatcherSettings.Remove(dispatcher);
            RaisePropertyChanged(nameof(DispatcherSettings));
        }

        /// <summary>
        /// The template with the code, compared without regard to case, or null.
        /// </summary>
        public Dispatcher GetDispatcher(string code)
        {
            // Null on either side counts as an empty string, so GetDispatcher(null) finds a
            // template whose Code is null or empty. "abc" matches a template coded "ABC". When
            // several templates match, the earliest added wins.
            return DispatcherSettings.FirstOrDefault(q => string.Equals(q.Code ?? string.Empty, code ?? string.Empty, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Sets the carrier service of the default dispatcher.
        /// </summary>
        public void SetProduct(KodlistorItem service)
        {
            // A null service changes nothing and raises no event.
            if (service == null)
                return;
            DefaultDispatcher.ServiceCode = service.ServiceCode;
            DefaultDispatcher.ServiceName = service.ServiceName;
            // Only DefaultDispatcher is touched, so templates keep their own service. The event
            // names DefaultDispatcher so that views bound to it refresh.
            RaisePropertyChanged(nameof(DefaultDispatcher));
        }

        /// <summary>
        /// Reads the settings file. A missing file gets the default settings, which are written at
        /// once. AfterLoadSettings is raised afterwards.
        /// </summary>
        public static void Load()
        {
            try
            {
                var configFilePath = GetConfig();
                // When there is no file, the defaults are stored in _instance before Save, because
                // Save serializes Instance.
                if (!File.Exists(configFilePath))
                {
                    _instance = new SettingsModel();
                    Save();
                }
                else
                {
                    var serializer = new XmlSerializer(typeof(SettingsModel));
                    using (TextReader textReader = new StreamReader(configFilePath))
                    {
                        // Deserialize returns a new object. If it throws on malformed XML,
                        // _instance keeps its previous value and the exception is logged and
                        // rethrown.
                        _instance = (SettingsModel)serializer.Deserialize(textReader);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("Failed to load config", ex);
                throw;
            }

            // This is reached only after a successful read or first save, so a failed load also
            // skips the printer settings and AfterLoadSettings.
            PrinterSettingsModel.Load(); // The printer choices (ocsPrinter.config) load with the settings.
            // The sender is the freshly loaded instance, which has no PropertyChanged subscribers
            // yet.
            AfterLoadSettings?.Invoke(_instance, EventArgs.Empty);
        }

        public static void Save()
        {
            try
            {
                string configFilePath = GetConfig();
                // GetFullPath is needed because a bare file name has an empty directory name, and
                // Directory.CreateDirectory throws on an empty string. An existing directory is
                // left as it is.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(configFilePath)));

                var serializer = new XmlSerializer(typeof(SettingsModel));
                // StreamWriter overwrites any existing file. The serializer reads Instance, so a
                // Save before Load writes the defaults.
                using (TextWriter textWriter = new StreamWriter(configFilePath))
                {
                    serializer.Serialize(textWriter, Instance);
                }

                // This call comes after the using block, so the file is already closed when its
                // access is adjusted.
                FilePrivileges.EnsureUserAccess(configFilePath);
            }
            catch (Exception ex)
            {
                logger.Error("Failed to save config", ex);
                throw;
            }
        }

        /// <summary>
        /// The settings inside an installation's setup.xml (a SettingsModel element); a document
        /// without one gives the default settings.
        /// </summary>
        public static SettingsModel CreateFrom(XDocument doc)
        {
            // The element is matched at any depth by local name without a namespace, and the first
            // one in document order is used.
            var element = doc.Descendants(nameof(SettingsModel)).FirstOrDefault();
            if (element == null)
            {
                return new SettingsModel();
            }

            // The reader starts at the matched element, which fits XmlSerializer's expected
            // SettingsModel root. The result is returned without touching the shared instance.
            using (var reader = element.CreateReader())
            {
                return (SettingsModel)new XmlSerializer(typeof(SettingsModel)).Deserialize(reader);
            }
        }

        /// <summary>
        /// The receiver is read from the order's delivery address (the order's own one, else the
        /// customer's), the sender from the company, the references from the order.
        /// </summary>
        private static Dispatcher CreateDefaultDispatcher()
        {
            // The enum values are passed as ints because Dispatcher.Map takes the table source as
            // an int. Map(none, null) leaves a field unmapped.
            const int company = (int)MappableTables.Company;
            const int order = (int)MappableTables.Order;
            const int customer = (int)MappableTables.Customer;
            const int dispatcher = (int)MappableTables.Dispatcher;
            const int address = (int)MappableTables.CalculatedDeliveryAddress;
            const int none = (int)CustomFieldMapSources.NoValue;

            // This runs as the DefaultDispatcher initializer for each new SettingsModel. When the
            // XML has a DefaultDispatcher element, the deserialized object replaces this one, so
            // these mappings hold only for new or older files. The order number feeds three
            // fields: PrepareIdReference, SenderReference and CustomsInvoiceNo.
            return new Dispatcher()
            {
                Code = string.Empty,
                Favorite = Dispatcher.Map(none, null),
                PrepareIdReference = Dispatcher.Map(order, "ORD.ORDNO"),
                GoodsDescription = Dispatcher.Map(none, null),
                DeliveryInstructions1 = Dispatcher.Map(order, "ORD.TEXT1"),
                DeliveryInstructions2 = Dispatcher.Map(order, "ORD.TEXT2"),
                DeliveryTerms = Dispatcher.Map(order, "ORD.TERMS_OF_DELIVERY"),

                SenderQuickId = Dispatcher.Map(none, null),
                SenderTitle = Dispatcher.Map(company, "COMP.NAMN"),
                SenderAddress1 = Dispatcher.Map(company, "COMP.POSTADR"),
                SenderAddress2 = Dispatcher.Map(company, "COMP.BESOEK"),
                SenderZipCode = Dispatcher.Map(company, "COMP.POSTNR"),
                SenderCity = Dispatcher.Map(company, "COMP.ORT"),
                SenderCountryCode = Dispatcher.Map(company, "COMP.LANDKOD"),
                SenderOrgNo = Dispatcher.Map(company, "COMP.ORGNO"),
                SenderVatNo = Dispatcher.Map(company, "COMP.VAT"),
                SenderGLN = Dispatcher.Map(none, null),
                SenderDoorCode = Dispatcher.Map(none, null),
                SenderEmail = Dispatcher.Map(company, "COMP.EMAIL"),
                SenderFax = Dispatcher.Map(company, "COMP.FAX"),
                SenderPhone = Dispatcher.Map(company, "COMP.TELEPHONE1"),
                SenderMobile = Dispatcher.Map(none, null),
                SenderContact = Dispatcher.Map(order, "ORD.OUR_REF"),
                SenderReference = Dispatcher.Map(order, "ORD.ORDNO"),
                SenderDispatcherCustomerNo = Dispatcher.Map(dispatcher, "DISP.CNR"),

                ReceiverQuickId = Dispatcher.Map(none, null),
                ReceiverTitle = Dispatcher.Map(address, "ORD.GUESSNAME"),
                ReceiverAddress1 = Dispatcher.Map(address, "ORD.GUESSADR1"),
                ReceiverAddress2 = Dispatcher.Map(address, "ORD.GUESSADR2"),
                ReceiverZipCode = Dispatcher.Map(address, "ORD.GUESSZIP"),
                ReceiverCity = Dispatcher.Map(address, "ORD.GUESSCITY"),
                ReceiverCountryCode = Dispatcher.Map(address, "ORD.GUESSCOC"),
                ReceiverState = Dispatcher.Map(none, null),
                ReceiverOrgNo = Dispatcher.Map(customer, "CUS.ORGNO"),
                ReceiverVatNo = Dispatcher.Map(customer, "CUS.VATNR"),
                ReceiverGLN = Dispatcher.Map(order, "ORD.DELGLN"),
                ReceiverDoorCode = Dispatcher.Map(none, null),
                ReceiverEmail = Dispatcher.Map(customer, "CUS.EMAIL"),
                ReceiverFax = Dispatcher.Map(none, null),
                ReceiverPhone = Dispatcher.Map(customer, "CUS.TEL1"),
                ReceiverMobile = Dispatcher.Map(customer, "CUS.TEL2"),
                ReceiverContact = Dispatcher.Map(order, "ORD.YOUR_REF"),
                ReceiverReference = Dispatcher.Map(order, "ORD.CUSORDNO"),
                ReceiverDispatcherCustomerNo = Dispatcher.Map(none, null),

                CustomsInvoiceNo = Dispatcher.Map(order, "ORD.ORDNO"),
                CustomsCurrency = Dispatcher.Map(order, "ORD.VALUTA"),
                CustomTermsOfSale = Dispatcher.Map(order, "ORD.TERMS_OF_DELIVERY"),
                CustomImportExportType = Dispatcher.Map(none, null),
                CustomsStandardPrintSet = Dispatcher.Map(none, null),
                CustomsLineCommodityCode = Dispatcher.Map(none, null),
                CustomsLineSupplierArticleNo = Dispatcher.Map(none, null),
                CustomsLineContent = Dispatcher.Map(none, null),
                CustomsLineCountryOfOrigin = Dispatcher.Map(none, null),
                CustomsLineUnit = Dispatcher.Map(none, null),
                CustomsLineOtherQuantity = Dispatcher.Map(none, null),
                CustomLineValue = Dispatcher.Map(none, null),
                CustomsLineCopies = Dispatcher.Map(none, null),
            };
        }

        /// <summary>
        /// With DataPath "C:\Data" the result is that folder joined with Defs.FileConfig. With a
        /// null DataPath the result is Defs.FileConfig on its own.
        /// </summary>
        private static string GetConfig()
        {
            return Path.Combine(DataPath ?? string.Empty, Defs.FileConfig);
        }

        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
