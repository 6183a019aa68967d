namespace UnifaunService.PreparedShipmentRequest {
    using System = global::System;
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Anonymous4 : System.ComponentModel.INotifyPropertyChanged {
        
        private string _id;
        
        private string _agentNo;
        
        private string _custNo;
        
        private string _custNoIssuerCode;
        
        private string _palletRegNo;
        
        private string _ediAddress;
        
        private string _senderId;
        
        private string _bookingId;
        
        private string _bookingOffice;
        
        private string _bookingEmail;
        
        private string _sourceCode;
        
        private string _ediUserId;
        
        private string _ediPassword;
        
        private string _ediKey;
        
        private string _externalIdentifier;
        
        private string _priceEnquiry;
        
        private bool _additionalCarrierLabel;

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
        
        [Newtonsoft.Json.JsonPropertyAttribute("agentNo", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AgentNo {
            get {
                return this._agentNo;
            }
            set {
                if ((this._agentNo != value)) {
                    this._agentNo = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("custNo", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustNo {
            get {
                return this._custNo;
            }
            set {
                if ((this._custNo != value)) {
                    this._custNo = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("custNoIssuerCode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustNoIssuerCode {
            get {
                return this._custNoIssuerCode;
            }
            set {
                if ((this._custNoIssuerCode != value)) {
                    this._custNoIssuerCode = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("palletRegNo", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PalletRegNo {
            get {
                return this._palletRegNo;
            }
            set {
                if ((this._palletRegNo != value)) {
                    this._palletRegNo = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediAddress", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EdiAddress {
            get {
                return this._ediAddress;
            }
            set {
                if ((this._ediAddress != value)) {
                    this._ediAddress = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("senderId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SenderId {
            get {
                return this._senderId;
            }
            set {
                if ((this._senderId != value)) {
                    this._senderId = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("bookingId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BookingId {
            get {
                return this._bookingId;
            }
            set {
                if ((this._bookingId != value)) {
                    this._bookingId = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("bookingOffice", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BookingOffice {
            get {
                return this._bookingOffice;
            }
            set {
                if ((this._bookingOffice != value)) {
                    this._bookingOffice = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("bookingEmail", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BookingEmail {
            get {
                return this._bookingEmail;
            }
            set {
                if ((this._bookingEmail != value)) {
                    this._bookingEmail = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("sourceCode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SourceCode {
            get {
                return this._sourceCode;
            }
            set {
                if ((this._sourceCode != value)) {
                    this._sourceCode = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediUserId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EdiUserId {
            get {
                return this._ediUserId;
            }
            set {
                if ((this._ediUserId != value)) {
                    this._ediUserId = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediPassword", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EdiPassword {
            get {
                return this._ediPassword;
            }
            set {
                if ((this._ediPassword != value)) {
                    this._ediPassword = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediKey", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EdiKey {
            get {
                return this._ediKey;
            }
            set {
                if ((this._ediKey != value)) {
                    this._ediKey = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("externalIdentifier", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExternalIdentifier {
            get {
                return this._externalIdentifier;
            }
            set {
                if ((this._externalIdentifier != value)) {
                    this._externalIdentifier = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("priceEnquiry", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PriceEnquiry {
            get {
                return this._priceEnquiry;
            }
            set {
                if ((this._priceEnquiry != value)) {
                    this._priceEnquiry = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("additionalCarrierLabel", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool AdditionalCarrierLabel {
            get {
                return this._additionalCarrierLabel;
            }
            set {
                if ((this._additionalCarrierLabel != value)) {
                    this._additionalCarrierLabel = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static Anonymous4 FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Anonymous4>(data);
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class CustomsPayer : System.ComponentModel.INotifyPropertyChanged {
        
        private string _quickId;
        
        private string _orgNo;
        
        private string _vatNo;
        
        private string _name;
        
        private string _address1;
        
        private string _address2;
        
        private string _zipcode;
        
        private string _city;
        
        private string _state;
        
        private string _country;
        
        private string _contact;
        
        private string _phone;
        
        private string _fax;
        
        private string _email;
        
        private string _mobile;
        
        private string _doorCode;
        
        private string _serviceType;
        
        private string _serviceCode;
        
        private string _openingHours;

        [Newtonsoft.Json.JsonPropertyAttribute("quickId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string QuickId {
            get {
                return this._quickId;
            }
            set {
                if ((this._quickId != value)) {
                    this._quickId = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("orgNo", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OrgNo {
            get {
                return this._orgNo;
            }
            set {
                if ((this._orgNo != value)) {
                    this._orgNo = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("vatNo", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string VatNo {
            get {
                return this._vatNo;
            }
            set {
                if ((this._vatNo != value)) {
                    this._vatNo = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("name", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this._name = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("address1", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address1 {
            get {
                return this._address1;
            }
            set {
                if ((this._address1 != value)) {
                    this._address1 = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("address2", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address2 {
            get {
                return this._address2;
            }
            set {
                if ((this._address2 != value)) {
                    this._address2 = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("zipcode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Zipcode {
            get {
                return this._zipcode;
            }
            set {
                if ((this._zipcode != value)) {
                    this._zipcode = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("city", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public string City {
            get {
                return this._city;
            }
            set {
                if ((this._city != value)) {
                    this._city = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("state", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string State {
            get {
                return this._state;
            }
            set {
                if ((this._state != value)) {
                    this._state = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("country", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public string Country {
            get {
                return this._country;
            }
            set {
                if ((this._country != value)) {
                    this._country = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("contact", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Contact {
            get {
                return this._contact;
            }
            set {
                if ((this._contact != value)) {
                    this._contact = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("phone", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Phone {
            get {
                return this._phone;
            }
            set {
                if ((this._phone != value)) {
                    this._phone = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("fax", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Fax {
            get {
                return this._fax;
            }
            set {
                if ((this._fax != value)) {
                    this._fax = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("email", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Email {
            get {
                return this._email;
            }
            set {
                if ((this._email != value)) {
                    this._email = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("mobile", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Mobile {
            get {
                return this._mobile;
            }
            set {
                if ((this._mobile != value)) {
                    this._mobile = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("doorCode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DoorCode {
            get {
                return this._doorCode;
            }
            set {
                if ((this._doorCode != value)) {
                    this._doorCode = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("serviceType", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ServiceType {
            get {
                return this._serviceType;
            }
            set {
                if ((this._serviceType != value)) {
                    this._serviceType = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("serviceCode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ServiceCode {
            get {
                return this._serviceCode;
            }
            set {
                if ((this._serviceCode != value)) {
                    this._serviceCode = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("openingHours", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OpeningHours {
            get {
                return this._openingHours;
            }
            set {
                if ((this._openingHours != value)) {
                    this._openingHours = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static CustomsPayer FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<CustomsPayer>(data);
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Anonymous5 : System.ComponentModel.INotifyPropertyChanged {
        
        private string _id;
        
        private string _agentNo;
        
        private string _custNo;
        
        private string _custNoIssuerCode;
        
        private string _palletRegNo;
        
        private string _ediAddress;
        
        private string _senderId;
        
        private string _bookingId;
        
        private string _bookingOffice;
        
        private string _bookingEmail;
        
        private string _sourceCode;
        
        private string _ediUserId;
        
        private string _ediPassword;
        
        private string _ediKey;
        
        private string _externalIdentifier;
        
        private string _priceEnquiry;
        
        private bool _additionalCarrierLabel;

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
        
        [Newtonsoft.Json.JsonPropertyAttribute("agentNo", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AgentNo {
            get {
                return this._agentNo;
            }
            set {
                if ((this._agentNo != value)) {
                    this._agentNo = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("custNo", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustNo {
            get {
                return this._custNo;
            }
            set {
                if ((this._custNo != value)) {
                    this._custNo = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("custNoIssuerCode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustNoIssuerCode {
            get {
                return this._custNoIssuerCode;
            }
            set {
                if ((this._custNoIssuerCode != value)) {
                    this._custNoIssuerCode = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("palletRegNo", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PalletRegNo {
            get {
                return this._palletRegNo;
            }
            set {
                if ((this._palletRegNo != value)) {
                    this._palletRegNo = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediAddress", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EdiAddress {
            get {
                return this._ediAddress;
            }
            set {
                if ((this._ediAddress != value)) {
                    this._ediAddress = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("senderId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SenderId {
            get {
                return this._senderId;
            }
            set {
                if ((this._senderId != value)) {
                    this._senderId = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("bookingId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BookingId {
            get {
                return this._bookingId;
            }
            set {
                if ((this._bookingId != value)) {
                    this._bookingId = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("bookingOffice", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BookingOffice {
            get {
                return this._bookingOffice;
            }
            set {
                if ((this._bookingOffice != value)) {
                    this._bookingOffice = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("bookingEmail", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BookingEmail {
            get {
                return this._bookingEmail;
            }
            set {
                if ((this._bookingEmail != value)) {
                    this._bookingEmail = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("sourceCode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SourceCode {
            get {
                return this._sourceCode;
            }
            set {
                if ((this._sourceCode != value)) {
                    this._sourceCode = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediUserId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EdiUserId {
            get {
                return this._ediUserId;
            }
            set {
                if ((this._ediUserId != value)) {
                    this._ediUserId = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediPassword", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EdiPassword {
            get {
                return this._ediPassword;
            }
            set {
                if ((this._ediPassword != value)) {
                    this._ediPassword = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediKey", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EdiKey {
            get {
                return this._ediKey;
            }
            set {
                if ((this._ediKey != value)) {
                    this._ediKey = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("externalIdentifier", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExternalIdentifier {
            get {
                return this._externalIdentifier;
            }
            set {
                if ((this._externalIdentifier != value)) {
                    this._externalIdentifier = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("priceEnquiry", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PriceEnquiry {
            get {
                return this._priceEnquiry;
            }
            set {
                if ((this._priceEnquiry != value)) {
                    this._priceEnquiry = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("additionalCarrierLabel", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool AdditionalCarrierLabel {
            get {
                return this._additionalCarrierLabel;
            }
            set {
                if ((this._additionalCarrierLabel != value)) {
                    this._additionalCarrierLabel = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static Anonymous5 FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Anonymous5>(data);
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
