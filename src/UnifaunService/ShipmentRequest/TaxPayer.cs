namespace UnifaunService.ShipmentRequest {
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;
    using System.CodeDom.Compiler;
    using Newtonsoft.Json;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Anonymous3 : INotifyPropertyChanged {
        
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
                if ((_id != value)) {
                    _id = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("agentNo", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AgentNo {
            get {
                return this._agentNo;
            }
            set {
                if ((_agentNo != value)) {
                    _agentNo = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("custNo", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustNo {
            get {
                return this._custNo;
            }
            set {
                if ((_custNo != value)) {
                    _custNo = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("custNoIssuerCode", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustNoIssuerCode {
            get {
                return this._custNoIssuerCode;
            }
            set {
                if ((_custNoIssuerCode != value)) {
                    _custNoIssuerCode = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("palletRegNo", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PalletRegNo {
            get {
                return this._palletRegNo;
            }
            set {
                if ((_palletRegNo != value)) {
                    _palletRegNo = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediAddress", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EdiAddress {
            get {
                return this._ediAddress;
            }
            set {
                if ((_ediAddress != value)) {
                    _ediAddress = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("senderId", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SenderId {
            get {
                return this._senderId;
            }
            set {
                if ((_senderId != value)) {
                    _senderId = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("bookingId", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BookingId {
            get {
                return this._bookingId;
            }
            set {
                if ((_bookingId != value)) {
                    _bookingId = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("bookingOffice", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BookingOffice {
            get {
                return this._bookingOffice;
            }
            set {
                if ((_bookingOffice != value)) {
                    _bookingOffice = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("bookingEmail", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BookingEmail {
            get {
                return this._bookingEmail;
            }
            set {
                if ((_bookingEmail != value)) {
                    _bookingEmail = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("sourceCode", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SourceCode {
            get {
                return this._sourceCode;
            }
            set {
                if ((_sourceCode != value)) {
                    _sourceCode = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediUserId", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EdiUserId {
            get {
                return this._ediUserId;
            }
            set {
                if ((_ediUserId != value)) {
                    _ediUserId = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediPassword", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EdiPassword {
            get {
                return this._ediPassword;
            }
            set {
                if ((_ediPassword != value)) {
                    _ediPassword = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediKey", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EdiKey {
            get {
                return this._ediKey;
            }
            set {
                if ((_ediKey != value)) {
                    _ediKey = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("externalIdentifier", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExternalIdentifier {
            get {
                return this._externalIdentifier;
            }
            set {
                if ((_externalIdentifier != value)) {
                    _externalIdentifier = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("priceEnquiry", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PriceEnquiry {
            get {
                return this._priceEnquiry;
            }
            set {
                if ((_priceEnquiry != value)) {
                    _priceEnquiry = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("additionalCarrierLabel", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool AdditionalCarrierLabel {
            get {
                return this._additionalCarrierLabel;
            }
            set {
                if ((_additionalCarrierLabel != value)) {
                    _additionalCarrierLabel = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null) {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static Anonymous3 FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Anonymous3>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class TaxPayer : INotifyPropertyChanged {
        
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
        
        [Newtonsoft.Json.JsonPropertyAttribute("quickId", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string QuickId {
            get {
                return this._quickId;
            }
            set {
                if ((_quickId != value)) {
                    _quickId = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("orgNo", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OrgNo {
            get {
                return this._orgNo;
            }
            set {
                if ((_orgNo != value)) {
                    _orgNo = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("vatNo", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string VatNo {
            get {
                return this._vatNo;
            }
            set {
                if ((_vatNo != value)) {
                    _vatNo = value;
                    RaisePropertyChanged();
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
                if ((_name != value)) {
                    _name = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("address1", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address1 {
            get {
                return this._address1;
            }
            set {
                if ((_address1 != value)) {
                    _address1 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("address2", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address2 {
            get {
                return this._address2;
            }
            set {
                if ((_address2 != value)) {
                    _address2 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("zipcode", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Zipcode {
            get {
                return this._zipcode;
            }
            set {
                if ((_zipcode != value)) {
                    _zipcode = value;
                    RaisePropertyChanged();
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
                if ((_city != value)) {
                    _city = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("state", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string State {
            get {
                return this._state;
            }
            set {
                if ((_state != value)) {
                    _state = value;
                    RaisePropertyChanged();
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
                if ((_country != value)) {
                    _country = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("contact", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Contact {
            get {
                return this._contact;
            }
            set {
                if ((_contact != value)) {
                    _contact = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("phone", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Phone {
            get {
                return this._phone;
            }
            set {
                if ((_phone != value)) {
                    _phone = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("fax", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Fax {
            get {
                return this._fax;
            }
            set {
                if ((_fax != value)) {
                    _fax = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("email", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Email {
            get {
                return this._email;
            }
            set {
                if ((_email != value)) {
                    _email = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("mobile", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Mobile {
            get {
                return this._mobile;
            }
            set {
                if ((_mobile != value)) {
                    _mobile = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("doorCode", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DoorCode {
            get {
                return this._doorCode;
            }
            set {
                if ((_doorCode != value)) {
                    _doorCode = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("serviceType", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ServiceType {
            get {
                return this._serviceType;
            }
            set {
                if ((_serviceType != value)) {
                    _serviceType = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("serviceCode", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ServiceCode {
            get {
                return this._serviceCode;
            }
            set {
                if ((_serviceCode != value)) {
                    _serviceCode = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("openingHours", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OpeningHours {
            get {
                return this._openingHours;
            }
            set {
                if ((_openingHours != value)) {
                    _openingHours = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null) {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static TaxPayer FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<TaxPayer>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Anonymous4 : INotifyPropertyChanged {
        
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
                if ((_id != value)) {
                    _id = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("agentNo", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AgentNo {
            get {
                return this._agentNo;
            }
            set {
                if ((_agentNo != value)) {
                    _agentNo = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("custNo", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustNo {
            get {
                return this._custNo;
            }
            set {
                if ((_custNo != value)) {
                    _custNo = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("custNoIssuerCode", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustNoIssuerCode {
            get {
                return this._custNoIssuerCode;
            }
            set {
                if ((_custNoIssuerCode != value)) {
                    _custNoIssuerCode = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("palletRegNo", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PalletRegNo {
            get {
                return this._palletRegNo;
            }
            set {
                if ((_palletRegNo != value)) {
                    _palletRegNo = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediAddress", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EdiAddress {
            get {
                return this._ediAddress;
            }
            set {
                if ((_ediAddress != value)) {
                    _ediAddress = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("senderId", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SenderId {
            get {
                return this._senderId;
            }
            set {
                if ((_senderId != value)) {
                    _senderId = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("bookingId", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BookingId {
            get {
                return this._bookingId;
            }
            set {
                if ((_bookingId != value)) {
                    _bookingId = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("bookingOffice", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BookingOffice {
            get {
                return this._bookingOffice;
            }
            set {
                if ((_bookingOffice != value)) {
                    _bookingOffice = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("bookingEmail", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BookingEmail {
            get {
                return this._bookingEmail;
            }
            set {
                if ((_bookingEmail != value)) {
                    _bookingEmail = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("sourceCode", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SourceCode {
            get {
                return this._sourceCode;
            }
            set {
                if ((_sourceCode != value)) {
                    _sourceCode = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediUserId", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EdiUserId {
            get {
                return this._ediUserId;
            }
            set {
                if ((_ediUserId != value)) {
                    _ediUserId = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediPassword", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EdiPassword {
            get {
                return this._ediPassword;
            }
            set {
                if ((_ediPassword != value)) {
                    _ediPassword = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediKey", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EdiKey {
            get {
                return this._ediKey;
            }
            set {
                if ((_ediKey != value)) {
                    _ediKey = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("externalIdentifier", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExternalIdentifier {
            get {
                return this._externalIdentifier;
            }
            set {
                if ((_externalIdentifier != value)) {
                    _externalIdentifier = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("priceEnquiry", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PriceEnquiry {
            get {
                return this._priceEnquiry;
            }
            set {
                if ((_priceEnquiry != value)) {
                    _priceEnquiry = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("additionalCarrierLabel", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool AdditionalCarrierLabel {
            get {
                return this._additionalCarrierLabel;
            }
            set {
                if ((_additionalCarrierLabel != value)) {
                    _additionalCarrierLabel = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null) {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static Anonymous4 FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Anonymous4>(data);
        }
    }
}
