namespace UnifaunService.PreparedStoredShipmentRequest {
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class CustomsDeclaration : System.ComponentModel.INotifyPropertyChanged {
        
        private Sender2 _sender = new Sender2();
        
        private Receiver2 _receiver = new Receiver2();
        
        private ObservableCollection<string> _printSet = new ObservableCollection<string>();
        
        private int _parcelCount;
        
        private string _reference;
        
        private string _sourceCountryCode;
        
        private string _destinationCountryCode;
        
        private string _shippingCodeBorder;
        
        private string _shippingCodeDomestic;
        
        private string _finance1;
        
        private string _finance2;
        
        private string _declarantCity;
        
        private string _declarantDate;
        
        private string _declarant;
        
        private string _jobTitle;
        
        private bool _edocNormal;
        
        private string _representative1;
        
        private string _representative2;
        
        private string _representativeOrgNo;
        
        private string _invoiceType;
        
        private string _invoiceNo;
        
        private double _discount;
        
        private double _freightCharges;
        
        private double _insuranceCharges;
        
        private double _otherCharges;
        
        private string _exportLicenseNo;
        
        private string _exportDeclaration1;
        
        private string _exportDeclaration2;
        
        private string _generalNote1;
        
        private string _generalNote2;
        
        private string _generalNote3;
        
        private string _generalNote4;
        
        private string _currencyCode;
        
        private string _importExportType;
        
        private string _termsOfPayment;
        
        private string _invoiceDeclaration1;
        
        private string _invoiceDeclaration2;
        
        private string _importLicenseNo;
        
        private string _certificate;
        
        private string _explanation;
        
        private string _termCode;
        
        private string _termLocation;
        
        private string _movementReferenceNo;
        
        private string _exportCountryCode;
        
        private string _declarationTransactionType;
        
        private string _declarationSenderId;
        
        private string _declarationReceiverId;
        
        private string _declarationPayerId_;
        
        private ObservableCollection<Anonymous10> _lines = new ObservableCollection<Anonymous10>();
        
        [Newtonsoft.Json.JsonPropertyAttribute("sender", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Sender2 Sender {
            get {
                return this._sender;
            }
            set {
                if ((this._sender != value)) {
                    this._sender = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("receiver", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Receiver2 Receiver {
            get {
                return this._receiver;
            }
            set {
                if ((this._receiver != value)) {
                    this._receiver = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("printSet", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ObservableCollection<string> PrintSet
        {
            get
            {
                return _printSet;
            }
            set
            {
                if ((_printSet != value))
                {
                    _printSet = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("parcelCount", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public int ParcelCount {
            get {
                return this._parcelCount;
            }
            set {
                if ((this._parcelCount != value)) {
                    this._parcelCount = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("reference", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Reference {
            get {
                return this._reference;
            }
            set {
                if ((this._reference != value)) {
                    this._reference = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("sourceCountryCode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SourceCountryCode {
            get {
                return this._sourceCountryCode;
            }
            set {
                if ((this._sourceCountryCode != value)) {
                    this._sourceCountryCode = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("destinationCountryCode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DestinationCountryCode {
            get {
                return this._destinationCountryCode;
            }
            set {
                if ((this._destinationCountryCode != value)) {
                    this._destinationCountryCode = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("shippingCodeBorder", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ShippingCodeBorder {
            get {
                return this._shippingCodeBorder;
            }
            set {
                if ((this._shippingCodeBorder != value)) {
                    this._shippingCodeBorder = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("shippingCodeDomestic", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ShippingCodeDomestic {
            get {
                return this._shippingCodeDomestic;
            }
            set {
                if ((this._shippingCodeDomestic != value)) {
                    this._shippingCodeDomestic = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("finance1", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Finance1 {
            get {
                return this._finance1;
            }
            set {
                if ((this._finance1 != value)) {
                    this._finance1 = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("finance2", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Finance2 {
            get {
                return this._finance2;
            }
            set {
                if ((this._finance2 != value)) {
                    this._finance2 = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("declarantCity", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeclarantCity {
            get {
                return this._declarantCity;
            }
            set {
                if ((this._declarantCity != value)) {
                    this._declarantCity = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("declarantDate", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeclarantDate {
            get {
                return this._declarantDate;
            }
            set {
                if ((this._declarantDate != value)) {
                    this._declarantDate = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("declarant", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Declarant {
            get {
                return this._declarant;
            }
            set {
                if ((this._declarant != value)) {
                    this._declarant = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("jobTitle", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string JobTitle {
            get {
                return this._jobTitle;
            }
            set {
                if ((this._jobTitle != value)) {
                    this._jobTitle = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("edocNormal", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool EdocNormal {
            get {
                return this._edocNormal;
            }
            set {
                if ((this._edocNormal != value)) {
                    this._edocNormal = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("representative1", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Representative1 {
            get {
                return this._representative1;
            }
            set {
                if ((this._representative1 != value)) {
                    this._representative1 = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("representative2", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Representative2 {
            get {
                return this._representative2;
            }
            set {
                if ((this._representative2 != value)) {
                    this._representative2 = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("representativeOrgNo", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RepresentativeOrgNo {
            get {
                return this._representativeOrgNo;
            }
            set {
                if ((this._representativeOrgNo != value)) {
                    this._representativeOrgNo = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("invoiceType", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InvoiceType {
            get {
                return this._invoiceType;
            }
            set {
                if ((this._invoiceType != value)) {
                    this._invoiceType = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("invoiceNo", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InvoiceNo {
            get {
                return this._invoiceNo;
            }
            set {
                if ((this._invoiceNo != value)) {
                    this._invoiceNo = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("discount", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double Discount {
            get {
                return this._discount;
            }
            set {
                if ((this._discount != value)) {
                    this._discount = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("freightCharges", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double FreightCharges {
            get {
                return this._freightCharges;
            }
            set {
                if ((this._freightCharges != value)) {
                    this._freightCharges = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("insuranceCharges", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double InsuranceCharges {
            get {
                return this._insuranceCharges;
            }
            set {
                if ((this._insuranceCharges != value)) {
                    this._insuranceCharges = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("otherCharges", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double OtherCharges {
            get {
                return this._otherCharges;
            }
            set {
                if ((this._otherCharges != value)) {
                    this._otherCharges = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("exportLicenseNo", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExportLicenseNo {
            get {
                return this._exportLicenseNo;
            }
            set {
                if ((this._exportLicenseNo != value)) {
                    this._exportLicenseNo = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("exportDeclaration1", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExportDeclaration1 {
            get {
                return this._exportDeclaration1;
            }
            set {
                if ((this._exportDeclaration1 != value)) {
                    this._exportDeclaration1 = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("exportDeclaration2", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExportDeclaration2 {
            get {
                return this._exportDeclaration2;
            }
            set {
                if ((this._exportDeclaration2 != value)) {
                    this._exportDeclaration2 = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("generalNote1", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GeneralNote1 {
            get {
                return this._generalNote1;
            }
            set {
                if ((this._generalNote1 != value)) {
                    this._generalNote1 = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("generalNote2", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GeneralNote2 {
            get {
                return this._generalNote2;
            }
            set {
                if ((this._generalNote2 != value)) {
                    this._generalNote2 = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("generalNote3", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GeneralNote3 {
            get {
                return this._generalNote3;
            }
            set {
                if ((this._generalNote3 != value)) {
                    this._generalNote3 = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("generalNote4", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GeneralNote4 {
            get {
                return this._generalNote4;
            }
            set {
                if ((this._generalNote4 != value)) {
                    this._generalNote4 = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("currencyCode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                if ((this._currencyCode != value)) {
                    this._currencyCode = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("importExportType", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ImportExportType {
            get {
                return this._importExportType;
            }
            set {
                if ((this._importExportType != value)) {
                    this._importExportType = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("termsOfPayment", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TermsOfPayment {
            get {
                return this._termsOfPayment;
            }
            set {
                if ((this._termsOfPayment != value)) {
                    this._termsOfPayment = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("invoiceDeclaration1", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InvoiceDeclaration1 {
            get {
                return this._invoiceDeclaration1;
            }
            set {
                if ((this._invoiceDeclaration1 != value)) {
                    this._invoiceDeclaration1 = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("invoiceDeclaration2", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InvoiceDeclaration2 {
            get {
                return this._invoiceDeclaration2;
            }
            set {
                if ((this._invoiceDeclaration2 != value)) {
                    this._invoiceDeclaration2 = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("importLicenseNo", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ImportLicenseNo {
            get {
                return this._importLicenseNo;
            }
            set {
                if ((this._importLicenseNo != value)) {
                    this._importLicenseNo = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("certificate", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Certificate {
            get {
                return this._certificate;
            }
            set {
                if ((this._certificate != value)) {
                    this._certificate = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("explanation", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Explanation {
            get {
                return this._explanation;
            }
            set {
                if ((this._explanation != value)) {
                    this._explanation = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("termCode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TermCode {
            get {
                return this._termCode;
            }
            set {
                if ((this._termCode != value)) {
                    this._termCode = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("termLocation", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TermLocation {
            get {
                return this._termLocation;
            }
            set {
                if ((this._termLocation != value)) {
                    this._termLocation = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("movementReferenceNo", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MovementReferenceNo {
            get {
                return this._movementReferenceNo;
            }
            set {
                if ((this._movementReferenceNo != value)) {
                    this._movementReferenceNo = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("exportCountryCode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExportCountryCode {
            get {
                return this._exportCountryCode;
            }
            set {
                if ((this._exportCountryCode != value)) {
                    this._exportCountryCode = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("declarationTransactionType", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeclarationTransactionType {
            get {
                return this._declarationTransactionType;
            }
            set {
                if ((this._declarationTransactionType != value)) {
                    this._declarationTransactionType = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("declarationSenderId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeclarationSenderId {
            get {
                return this._declarationSenderId;
            }
            set {
                if ((this._declarationSenderId != value)) {
                    this._declarationSenderId = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("declarationReceiverId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeclarationReceiverId {
            get {
                return this._declarationReceiverId;
            }
            set {
                if ((this._declarationReceiverId != value)) {
                    this._declarationReceiverId = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("declarationPayerId ", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeclarationPayerId_
        {
            get
            {
                return _declarationPayerId_;
            }

            set
            {
                if ((_declarationPayerId_ != value))
                {
                    _declarationPayerId_ = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("lines", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ObservableCollection<Anonymous10> Lines {
            get {
                return this._lines;
            }
            set {
                if ((this._lines != value)) {
                    this._lines = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        public string ToJson() {
            return JsonConvert.SerializeObject(this);
        }
        
        public static CustomsDeclaration FromJson(string data) {
            return JsonConvert.DeserializeObject<CustomsDeclaration>(data);
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null) {
            PropertyChangedEventHandler handler = PropertyChanged;
            if ((handler != null)) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Anonymous7 : System.ComponentModel.INotifyPropertyChanged {
        
        private string _id;
        
        private string _from;
        
        private string _to;
        
        private string _cc;
        
        private string _bcc;
        
        private string _errorTo;
        
        private string _message;
        
        private string _languageCode;
        
        private string _mailTemplate;
        
        private bool _sendEmail;
        
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public string Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this._id = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("from", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string From {
            get {
                return this._from;
            }
            set {
                if ((this._from != value)) {
                    this._from = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("to", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string To {
            get {
                return this._to;
            }
            set {
                if ((this._to != value)) {
                    this._to = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("cc", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Cc {
            get {
                return this._cc;
            }
            set {
                if ((this._cc != value)) {
                    this._cc = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("bcc", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Bcc {
            get {
                return this._bcc;
            }
            set {
                if ((this._bcc != value)) {
                    this._bcc = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("errorTo", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ErrorTo {
            get {
                return this._errorTo;
            }
            set {
                if ((this._errorTo != value)) {
                    this._errorTo = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("message", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Message {
            get {
                return this._message;
            }
            set {
                if ((this._message != value)) {
                    this._message = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("languageCode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LanguageCode {
            get {
                return this._languageCode;
            }
            set {
                if ((this._languageCode != value)) {
                    this._languageCode = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("mailTemplate", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MailTemplate {
            get {
                return this._mailTemplate;
            }
            set {
                if ((this._mailTemplate != value)) {
                    this._mailTemplate = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("sendEmail", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool SendEmail {
            get {
                return this._sendEmail;
            }
            set {
                if ((this._sendEmail != value)) {
                    this._sendEmail = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        public string ToJson() {
            return JsonConvert.SerializeObject(this);
        }
        
        public static Anonymous7 FromJson(string data) {
            return JsonConvert.DeserializeObject<Anonymous7>(data);
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null) {
            PropertyChangedEventHandler handler = PropertyChanged;
            if ((handler != null)) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
