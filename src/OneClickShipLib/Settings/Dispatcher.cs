/*
 * Holds one dispatcher template's settings. These are four text properties that raise
 * PropertyChanged, package defaults in DispatcherKolliSettings, add-ons in DispatcherAddon,
 * customs print sets per country in EDICountryCode, and one CustomFieldMap per shipment and
 * customs field. Every map is built by Map, which fills only the primary source and field and sets
 * the secondary and tertiary sources to NoValue. The template's field maps start at DefaultValue,
 * while Agent_QuickId and every add-on map start at NoValue. Only Dispatcher's four text
 * properties and the nine package settings notify; every other property is a plain auto-property.
 */
using BELNOLIO.FieldMap;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace OneClickShipLib.Settings
{
    /// <summary>
    /// A dispatcher template: the Visma dispatcher code it applies to, the carrier service, the
    /// package defaults, the add-ons and, per shipment field, where in Visma its value is read
    /// (a CustomFieldMap). A map left at "Standard" (-1) takes the default dispatcher's map.
    /// Dispatcher definitions are imported and exported with XmlSerializer, so every setting is a
    /// public read/write property.
    /// </summary>
    public class Dispatcher : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields exist only for the properties whose setters raise PropertyChanged.
        /// </summary>
        private string _code;
        private string _vismaDispatcherName;
        private string _serviceCode;
        private string _serviceName;

        /// <summary>
        /// Only the setters of Code, VismaDispatcherName, ServiceCode and ServiceName raise this
        /// event; assignments to the other properties do not.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The Visma code (dispatcher, way or terms of delivery, by the settings) the template is
        /// chosen by.
        /// </summary>
        [Description("Kod i Visma")]
        public string Code
        {
            get { return _code; }
            // The event is raised on every assignment, even when the value is unchanged, and
            // CallerMemberName supplies "Code" as the name.
            set { _code = value; RaisePropertyChanged(); }
        }

        [Description("Benämning i Visma")]
        public string VismaDispatcherName
        {
            get { return _vismaDispatcherName; }
            // Raises a second notification under the name DispatcherName, so anything bound to
            // that name refreshes along with VismaDispatcherName. ToString also reads this value.
            set { _vismaDispatcherName = value; RaisePropertyChanged(); RaisePropertyChanged("DispatcherName"); }
        }

        [Description("Tjänstekod hos Unifaun")]
        public string ServiceCode
        {
            get { return _serviceCode; }
            // The service code and service name are two independent strings, so setting one does
            // not change the other.
            set { _serviceCode = value; RaisePropertyChanged(); }
        }

        [Description("Tjänst hos Unifaun")]
        public string ServiceName
        {
            get { return _serviceName; }
            set { _serviceName = value; RaisePropertyChanged(); }
        }

        /// <summary>
        /// Identifies a predefined definition across imports.
        /// </summary>
        public string ConfigTag { get; set; }

        /// <summary>
        /// Plain auto-property: it is serialized like the rest but raises no PropertyChanged.
        /// </summary>
        public bool IsPreConfigured { get; set; }

        [Description("Skicka tulldeklaration")]
        public bool SendCustomsDeclaration { get; set; }

        /// <summary>
        /// Starts as an empty instance, so a new template's package defaults can be read without a
        /// null check unless the property is later set to null. Assigning another template's
        /// KolliSettings, as Template.GetTemplate does for a code without a template, shares one
        /// object, so edits through either template change both.
        /// </summary>
        public DispatcherKolliSettings KolliSettings { get; set; } = new DispatcherKolliSettings();

        /// <summary>
        /// Both lists start empty rather than null, so callers can iterate or add without a check.
        /// </summary>
        public List<DispatcherAddon> Addons { get; set; } = new List<DispatcherAddon>();

        public List<EDICountryCode> EDICountryCodes { get; set; } = new List<EDICountryCode>();

        /// <summary>
        /// Agent has no default-dispatcher map to fall back on, so it starts as "no value".
        /// </summary>
        [Description("SnabbId för ombud")]
        public CustomFieldMap Agent_QuickId { get; set; } = Map(CustomFieldMapSources.NoValue);

        /// <summary>
        /// Each initializer below calls Map anew, so every template and every property gets its own
        /// CustomFieldMap. Editing one map therefore never changes another template's map.
        /// </summary>
        [Description("Utskriftsfavorit")]
        public CustomFieldMap Favorite { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Fraktcheckout referens")]
        public CustomFieldMap PrepareIdReference { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Godsbeskrivning")]
        public CustomFieldMap GoodsDescription { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Leveransanvisning 1")]
        public CustomFieldMap DeliveryInstructions1 { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Leveransanvisning 2")]
        public CustomFieldMap DeliveryInstructions2 { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Leveransvillkor")]
        public CustomFieldMap DeliveryTerms { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        /// <summary>
        /// Eighteen sender maps follow, from SenderQuickId to SenderDispatcherCustomerNo, and all
        /// start at DefaultValue with no field name.
        /// </summary>
        [Description("SnabbId för avsändare")]
        public CustomFieldMap SenderQuickId { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Avsändare namn")]
        public CustomFieldMap SenderTitle { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Avsändare adress1")]
        public CustomFieldMap SenderAddress1 { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Avsändare adress2")]
        public CustomFieldMap SenderAddress2 { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Avsändare postnr")]
        public CustomFieldMap SenderZipCode { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Avsändare ort")]
        public CustomFieldMap SenderCity { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Avsändare land")]
        public CustomFieldMap SenderCountryCode { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Avsändare organisationsnummer")]
        public CustomFieldMap SenderOrgNo { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Avsändare VATNr")]
        public CustomFieldMap SenderVatNo { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Avsändare GLN")]
        public CustomFieldMap SenderGLN { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Avsändare dörrkod")]
        public CustomFieldMap SenderDoorCode { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Avsändare epost")]
        public CustomFieldMap SenderEmail { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Avsändare fax")]
        public CustomFieldMap SenderFax { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Avsändare telefon")]
        public CustomFieldMap SenderPhone { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Avsändare mobil")]
        public CustomFieldMap SenderMobile { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Avsändare kontakt")]
        public CustomFieldMap SenderContact { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Referens (avs.)")]
        public CustomFieldMap SenderReference { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Kundnr (avs.) hos transportör")]
        public CustomFieldMap SenderDispatcherCustomerNo { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        /// <summary>
        /// The nineteen receiver maps mirror the sender maps and add ReceiverState, which has no
        /// sender counterpart.
        /// </summary>
        [Description("SnabbId för mottagare")]
        public CustomFieldMap ReceiverQuickId { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Mottagare namn")]
        public CustomFieldMap ReceiverTitle { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Mottagare adress1")]
        public CustomFieldMap ReceiverAddress1 { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Mottagare adress2")]
        public CustomFieldMap ReceiverAddress2 { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Mottagare postnr")]
        public CustomFieldMap ReceiverZipCode { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Mottagare ort")]
        public CustomFieldMap ReceiverCity { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Mottagare land")]
        public CustomFieldMap ReceiverCountryCode { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Mottagare stat/provins")]
        public CustomFieldMap ReceiverState { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Mottagare organisationsnummer")]
        public CustomFieldMap ReceiverOrgNo { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Mottagare VATNr")]
        public CustomFieldMap ReceiverVatNo { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Mottagare GLN")]
        public CustomFieldMap ReceiverGLN { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Mottagare dörrkod")]
        public CustomFieldMap ReceiverDoorCode { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Mottagare epost")]
        public CustomFieldMap ReceiverEmail { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Mottagare fax")]
        public CustomFieldMap ReceiverFax { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Mottagare telefon")]
        public CustomFieldMap ReceiverPhone { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Mottagare mobil")]
        public CustomFieldMap ReceiverMobile { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Mottagare kontakt")]
        public CustomFieldMap ReceiverContact { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Referens (mottag)")]
        public CustomFieldMap ReceiverReference { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Kundnr (mottg.) hos transportör")]
        public CustomFieldMap ReceiverDispatcherCustomerNo { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        /// <summary>
        /// Several names here start with Custom rather than Customs: CustomTermsOfSale,
        /// CustomImportExportType and CustomLineValue. Keep them as they stand, because
        /// XmlSerializer writes property names as element names and a rename would stop stored
        /// definitions from filling them.
        /// </summary>
        [Description("Tullfakturanummer")]
        public CustomFieldMap CustomsInvoiceNo { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Tull valuta")]
        public CustomFieldMap CustomsCurrency { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Försäljningsvillkor")]
        public CustomFieldMap CustomTermsOfSale { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Typ av import/export")]
        public CustomFieldMap CustomImportExportType { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Tull fysisk utskrift")]
        public CustomFieldMap CustomsStandardPrintSet { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Varukod")]
        public CustomFieldMap CustomsLineCommodityCode { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Lev. artikelnummer")]
        public CustomFieldMap CustomsLineSupplierArticleNo { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Innehåll")]
        public CustomFieldMap CustomsLineContent { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Ursprungsland")]
        public CustomFieldMap CustomsLineCountryOfOrigin { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Enhet")]
        public CustomFieldMap CustomsLineUnit { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Annan kvantitet")]
        public CustomFieldMap CustomsLineOtherQuantity { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        [Description("Värde")]
        public CustomFieldMap CustomLineValue { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        /// <summary>
        /// This is the last field map. A field map added to the class also needs an initializer, or
        /// it stays null on a new template.
        /// </summary>
        [Description("Antal kopior")]
        public CustomFieldMap CustomsLineCopies { get; set; } = Map(CustomFieldMapSources.DefaultValue);

        /// <summary>
        /// A map reading from one source; the secondary and tertiary sources are "no value".
        /// </summary>
        internal static CustomFieldMap Map(CustomFieldMapSources source, string field = null)
        {
            // Converts the enum to the int that CustomFieldMap stores. For example,
            // Map(CustomFieldMapSources.NoValue) gives a map with PrimaryTable (int)NoValue and
            // PrimaryFieldName null.
            return Map((int)source, field);
        }

        /// <summary>
        /// Takes the table as an int, so a caller can pass a table number together with a field
        /// name. The value is stored as given, without a check against CustomFieldMapSources.
        /// </summary>
        internal static CustomFieldMap Map(int table, string field)
        {
            // Creates a new object on every call, which is what keeps the property initializers
            // from sharing one map.
            return new CustomFieldMap()
            {
                PrimaryTable = table,
                PrimaryFieldName = field,
                SecondaryTable = (int)CustomFieldMapSources.NoValue,
                TertiaryTable = (int)CustomFieldMapSources.NoValue,
            };
        }

        public override string ToString()
        {
            // A null or whitespace name gives just the code. For example, Code "01" with name
            // "Bud" gives "01 - Bud", and with an empty name gives "01"; a null code with no name
            // gives null.
            return string.IsNullOrWhiteSpace(VismaDispatcherName) ? Code : $"{Code} - {VismaDispatcherName}";
        }

        /// <summary>
        /// Protected and virtual so a subclass can add its own handling. Without an argument the
        /// compiler fills in the calling property's name, while VismaDispatcherName passes one
        /// explicitly.
        /// </summary>
        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            // With no subscriber the null-conditional call does nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// The package values a shipment row gets when the order gives none.
    /// </summary>
    public class DispatcherKolliSettings : INotifyPropertyChanged
    {
        /// <summary>
        /// Each setting is nullable so that "not set" is distinct from 0 or an empty count. The
        /// Description texts tell what an empty value stands for.
        /// </summary>
        private string _itemPackageType;
        private double? _itemWeight;
        private double? _itemVolume;
        private double? _itemLength;
        private double? _itemHeight;
        private double? _itemWidth;
        private double? _itemSQM;
        private int? _itemQuantity;
        private string _itemContent;

        /// <summary>
        /// Raised for each of the nine settings under the property's own name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter raises PropertyChanged on each assignment, including one that repeats the
        /// current value.
        /// </summary>
        [Description("Kollislag som används när ordern inte anger något.")]
        public string ItemPackageType { get { return _itemPackageType; } set { _itemPackageType = value; RaisePropertyChanged(); } }

        /// <summary>
        /// Any double, including 0 or a negative value, is accepted and stored as given.
        /// </summary>
        [Description("Vikt per kolli (kg). Tomt ger orderns totalvikt.")]
        public double? ItemWeight { get { return _itemWeight; } set { _itemWeight = value; RaisePropertyChanged(); } }

        [Description("Volym per kolli (m3). Tomt ger orderns totalvolym.")]
        public double? ItemVolume { get { return _itemVolume; } set { _itemVolume = value; RaisePropertyChanged(); } }

        [Description("Längd per kolli (m).")]
        public double? ItemLength { get { return _itemLength; } set { _itemLength = value; RaisePropertyChanged(); } }

        [Description("Höjd per kolli (m).")]
        public double? ItemHeight { get { return _itemHeight; } set { _itemHeight = value; RaisePropertyChanged(); } }

        [Description("Bredd per kolli (m).")]
        public double? ItemWidth { get { return _itemWidth; } set { _itemWidth = value; RaisePropertyChanged(); } }

        [Description("Flakmeter per kolli.")]
        public double? ItemSQM { get { return _itemSQM; } set { _itemSQM = value; RaisePropertyChanged(); } }

        /// <summary>
        /// Unlike the sizes this is an int?, so a fractional count cannot be stored.
        /// </summary>
        [Description("Antal kolli. Tomt ger 1.")]
        public int? ItemQuantity { get { return _itemQuantity; } set { _itemQuantity = value; RaisePropertyChanged(); } }

        [Description("Innehåll/varuslag.")]
        public string ItemContent { get { return _itemContent; } set { _itemContent = value; RaisePropertyChanged(); } }

        /// <summary>
        /// Follows the same pattern as Dispatcher.RaisePropertyChanged. The two classes share no
        /// base class, so a change to one does not reach the other.
        /// </summary>
        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// One carrier add-on of a template. Each add-on field is read through its own map, with no
    /// default-dispatcher map behind it.
    /// </summary>
    public class DispatcherAddon
    {
        /// <summary>
        /// Title and IsActive raise no PropertyChanged. IsActive is a bool?, so it can be left
        /// unset, which is distinct from false.
        /// </summary>
        public string Title { get; set; }
        public bool? IsActive { get; set; }

        /// <summary>
        /// Add-on maps are built through Dispatcher.Map. Each starts at NoValue with no field name,
        /// so an add-on reads nothing until a map is set.
        /// </summary>
        public CustomFieldMap IdMap { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap AccountMap { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap AccountTypeMap { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap AmountMap { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap BankMap { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap CargoFlightMap { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap ConfirmationMap { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap ConfirmationMiscMap { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap ContactMap { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap CurrencyMap { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap CustomerMap { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap CustomerNoIssureMap { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap DateMap { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap DeclarantMap { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap DocTypeMap { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap EmailMap { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap LengthMap { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap MaxTempMap { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap MinTempMap { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap MiscMap { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap MiscTypeMap { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap PassengerMap { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap ReferenceMap { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        /// <summary>
        /// Ten numbered text maps, Text1Map to Text10Map, each independent of the others.
        /// </summary>
        public CustomFieldMap Text1Map { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap Text2Map { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap Text3Map { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap Text4Map { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap Text5Map { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap Text6Map { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap Text7Map { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap Text8Map { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap Text9Map { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap Text10Map { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        /// <summary>
        /// TimeMapFrom and TimeMapTo put Map before the suffix, unlike the other maps. As with
        /// every property here, the name is the XML element name, so renaming it would leave stored
        /// add-ons without that value.
        /// </summary>
        public CustomFieldMap TimeMapFrom { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap TimeMapTo { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
        public CustomFieldMap WidthMap { get; set; } = Dispatcher.Map(CustomFieldMapSources.NoValue);
    }

    /// <summary>
    /// The customs print set used for receivers in one country (an empty country matches all).
    /// </summary>
    public class EDICountryCode
    {
        /// <summary>
        /// Plain auto-properties with no notification. A null CountryCode is stored as null, not
        /// turned into an empty string.
        /// </summary>
        public string CountryCode { get; set; }
        public string PrintSet { get; set; }
    }
}
