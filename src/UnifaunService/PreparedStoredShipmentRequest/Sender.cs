namespace UnifaunService.PreparedStoredShipmentRequest {

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Sender : System.ComponentModel.INotifyPropertyChanged {
        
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
                return _quickId;
            }
            set {
                if ((_quickId != value)) {
                    _quickId = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("orgNo", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OrgNo {
            get {
                return _orgNo;
            }
            set {
                if ((_orgNo != value)) {
                    _orgNo = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("vatNo", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string VatNo {
            get {
                return _vatNo;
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
                return _name;
            }
            set {
                if ((_name != value)) {
                    _name = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("address1", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address1 {
            get {
                return _address1;
            }
            set {
                if ((_address1 != value)) {
                    _address1 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("address2", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address2 {
            get {
                return _address2;
            }
            set {
                if ((_address2 != value)) {
                    _address2 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("zipcode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Zipcode {
            get {
                return _zipcode;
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
                return _city;
            }
            set {
                if ((_city != value)) {
                    _city = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("state", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string State {
            get {
                return _state;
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
                return _country;
            }
            set {
                if ((_country != value)) {
                    _country = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("contact", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Contact {
            get {
                return _contact;
            }
            set {
                if ((_contact != value)) {
                    _contact = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("phone", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Phone {
            get {
                return _phone;
            }
            set {
                if ((_phone != value)) {
                    _phone = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("fax", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Fax {
            get {
                return _fax;
            }
            set {
                if ((_fax != value)) {
                    _fax = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("email", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Email {
            get {
                return _email;
            }
            set {
                if ((_email != value)) {
                    _email = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("mobile", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Mobile {
            get {
                return _mobile;
            }
            set {
                if ((_mobile != value)) {
                    _mobile = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("doorCode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DoorCode {
            get {
                return _doorCode;
            }
            set {
                if ((_doorCode != value)) {
                    _doorCode = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("serviceType", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ServiceType {
            get {
                return _serviceType;
            }
            set {
                if ((_serviceType != value)) {
                    _serviceType = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("serviceCode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ServiceCode {
            get {
                return _serviceCode;
            }
            set {
                if ((_serviceCode != value)) {
                    _serviceCode = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("openingHours", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OpeningHours {
            get {
                return _openingHours;
            }
            set {
                if ((_openingHours != value)) {
                    _openingHours = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static Sender FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Sender>(data);
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = null) {
            var handler = PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Anonymous : System.ComponentModel.INotifyPropertyChanged {
        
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
                return _id;
            }
            set {
                if ((_id != value)) {
                    _id = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("agentNo", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AgentNo {
            get {
                return _agentNo;
            }
            set {
                if ((_agentNo != value)) {
                    _agentNo = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("custNo", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustNo {
            get {
                return _custNo;
            }
            set {
                if ((_custNo != value)) {
                    _custNo = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("custNoIssuerCode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustNoIssuerCode {
            get {
                return _custNoIssuerCode;
            }
            set {
                if ((_custNoIssuerCode != value)) {
                    _custNoIssuerCode = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("palletRegNo", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PalletRegNo {
            get {
                return _palletRegNo;
            }
            set {
                if ((_palletRegNo != value)) {
                    _palletRegNo = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediAddress", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EdiAddress {
            get {
                return _ediAddress;
            }
            set {
                if ((_ediAddress != value)) {
                    _ediAddress = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("senderId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SenderId {
            get {
                return _senderId;
            }
            set {
                if ((_senderId != value)) {
                    _senderId = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("bookingId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BookingId {
            get {
                return _bookingId;
            }
            set {
                if ((_bookingId != value)) {
                    _bookingId = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("bookingOffice", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BookingOffice {
            get {
                return _bookingOffice;
            }
            set {
                if ((_bookingOffice != value)) {
                    _bookingOffice = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("bookingEmail", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BookingEmail {
            get {
                return _bookingEmail;
            }
            set {
                if ((_bookingEmail != value)) {
                    _bookingEmail = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("sourceCode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SourceCode {
            get {
                return _sourceCode;
            }
            set {
                if ((_sourceCode != value)) {
                    _sourceCode = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediUserId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EdiUserId {
            get {
                return _ediUserId;
            }
            set {
                if ((_ediUserId != value)) {
                    _ediUserId = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediPassword", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EdiPassword {
            get {
                return _ediPassword;
            }
            set {
                if ((_ediPassword != value)) {
                    _ediPassword = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediKey", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EdiKey {
            get {
                return _ediKey;
            }
            set {
                if ((_ediKey != value)) {
                    _ediKey = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("externalIdentifier", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExternalIdentifier {
            get {
                return _externalIdentifier;
            }
            set {
                if ((_externalIdentifier != value)) {
                    _externalIdentifier = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("priceEnquiry", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PriceEnquiry {
            get {
                return _priceEnquiry;
            }
            set {
                if ((_priceEnquiry != value)) {
                    _priceEnquiry = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("additionalCarrierLabel", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool AdditionalCarrierLabel {
            get {
                return _additionalCarrierLabel;
            }
            set {
                if ((_additionalCarrierLabel != value)) {
                    _additionalCarrierLabel = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static Anonymous FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Anonymous>(data);
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = null) {
            var handler = PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Dispatch : System.ComponentModel.INotifyPropertyChanged {
        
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
                return _quickId;
            }
            set {
                if ((_quickId != value)) {
                    _quickId = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("orgNo", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OrgNo {
            get {
                return _orgNo;
            }
            set {
                if ((_orgNo != value)) {
                    _orgNo = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("vatNo", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string VatNo {
            get {
                return _vatNo;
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
                return _name;
            }
            set {
                if ((_name != value)) {
                    _name = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("address1", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address1 {
            get {
                return _address1;
            }
            set {
                if ((_address1 != value)) {
                    _address1 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("address2", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address2 {
            get {
                return _address2;
            }
            set {
                if ((_address2 != value)) {
                    _address2 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("zipcode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Zipcode {
            get {
                return _zipcode;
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
                return _city;
            }
            set {
                if ((_city != value)) {
                    _city = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("state", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string State {
            get {
                return _state;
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
                return _country;
            }
            set {
                if ((_country != value)) {
                    _country = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("contact", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Contact {
            get {
                return _contact;
            }
            set {
                if ((_contact != value)) {
                    _contact = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("phone", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Phone {
            get {
                return _phone;
            }
            set {
                if ((_phone != value)) {
                    _phone = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("fax", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Fax {
            get {
                return _fax;
            }
            set {
                if ((_fax != value)) {
                    _fax = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("email", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Email {
            get {
                return _email;
            }
            set {
                if ((_email != value)) {
                    _email = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("mobile", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Mobile {
            get {
                return _mobile;
            }
            set {
                if ((_mobile != value)) {
                    _mobile = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("doorCode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DoorCode {
            get {
                return _doorCode;
            }
            set {
                if ((_doorCode != value)) {
                    _doorCode = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("serviceType", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ServiceType {
            get {
                return _serviceType;
            }
            set {
                if ((_serviceType != value)) {
                    _serviceType = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("serviceCode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ServiceCode {
            get {
                return _serviceCode;
            }
            set {
                if ((_serviceCode != value)) {
                    _serviceCode = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("openingHours", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OpeningHours {
            get {
                return _openingHours;
            }
            set {
                if ((_openingHours != value)) {
                    _openingHours = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static Dispatch FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Dispatch>(data);
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = null) {
            var handler = PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
