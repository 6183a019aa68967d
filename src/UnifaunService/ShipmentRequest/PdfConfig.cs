namespace UnifaunService.ShipmentRequest
{
    #pragma warning disable // Disable all warnings

    
    using System.Runtime.CompilerServices;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class PdfConfig : INotifyPropertyChanged
    {
        private string _target1Media;
        private double _target1XOffset;
        private double _target1YOffset;
        private string _target2Media;
        private double _target2XOffset;
        private double _target2YOffset;
        private string _target3Media;
        private double _target3XOffset;
        private double _target3YOffset;
        private string _target4Media;
        private double _target4XOffset;
        private double _target4YOffset;

        [Newtonsoft.Json.JsonProperty("target1Media", Required = Newtonsoft.Json.Required.Always)]
        [Required(AllowEmptyStrings = true)]
        public string Target1Media
        {
            get { return _target1Media; }
            set
            {
                if (_target1Media != value)
                {
                    _target1Media = value;
                    RaisePropertyChanged("Target1Media");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("target1XOffset", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double Target1XOffset
        {
            get { return _target1XOffset; }
            set
            {
                if (_target1XOffset != value)
                {
                    _target1XOffset = value;
                    RaisePropertyChanged("Target1XOffset");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("target1YOffset", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double Target1YOffset
        {
            get { return _target1YOffset; }
            set
            {
                if (_target1YOffset != value)
                {
                    _target1YOffset = value;
                    RaisePropertyChanged("Target1YOffset");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("target2Media", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Target2Media
        {
            get { return _target2Media; }
            set
            {
                if (_target2Media != value)
                {
                    _target2Media = value;
                    RaisePropertyChanged("Target2Media");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("target2XOffset", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double Target2XOffset
        {
            get { return _target2XOffset; }
            set
            {
                if (_target2XOffset != value)
                {
                    _target2XOffset = value;
                    RaisePropertyChanged("Target2XOffset");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("target2YOffset", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double Target2YOffset
        {
            get { return _target2YOffset; }
            set
            {
                if (_target2YOffset != value)
                {
                    _target2YOffset = value;
                    RaisePropertyChanged("Target2YOffset");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("target3Media", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Target3Media
        {
            get { return _target3Media; }
            set
            {
                if (_target3Media != value)
                {
                    _target3Media = value;
                    RaisePropertyChanged("Target3Media");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("target3XOffset", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double Target3XOffset
        {
            get { return _target3XOffset; }
            set
            {
                if (_target3XOffset != value)
                {
                    _target3XOffset = value;
                    RaisePropertyChanged("Target3XOffset");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("target3YOffset", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double Target3YOffset
        {
            get { return _target3YOffset; }
            set
            {
                if (_target3YOffset != value)
                {
                    _target3YOffset = value;
                    RaisePropertyChanged("Target3YOffset");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("target4Media", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Target4Media
        {
            get { return _target4Media; }
            set
            {
                if (_target4Media != value)
                {
                    _target4Media = value;
                    RaisePropertyChanged("Target4Media");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("target4XOffset", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double Target4XOffset
        {
            get { return _target4XOffset; }
            set
            {
                if (_target4XOffset != value)
                {
                    _target4XOffset = value;
                    RaisePropertyChanged("Target4XOffset");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("target4YOffset", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double Target4YOffset
        {
            get { return _target4YOffset; }
            set
            {
                if (_target4YOffset != value)
                {
                    _target4YOffset = value;
                    RaisePropertyChanged("Target4YOffset");
                }
            }
        }

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static PdfConfig FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<PdfConfig>(data);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Sender : INotifyPropertyChanged
    {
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
        

        [Newtonsoft.Json.JsonProperty("quickId", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string QuickId
        {
            get { return _quickId; }
            set
            {
                if (_quickId != value)
                {
                    _quickId = value;
                    RaisePropertyChanged("QuickId");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("orgNo", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OrgNo
        {
            get { return _orgNo; }
            set
            {
                if (_orgNo != value)
                {
                    _orgNo = value;
                    RaisePropertyChanged("OrgNo");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("vatNo", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string VatNo
        {
            get { return _vatNo; }
            set
            {
                if (_vatNo != value)
                {
                    _vatNo = value;
                    RaisePropertyChanged("VatNo");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("name", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    RaisePropertyChanged("Name");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("address1", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address1
        {
            get { return _address1; }
            set
            {
                if (_address1 != value)
                {
                    _address1 = value;
                    RaisePropertyChanged("Address1");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("address2", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address2
        {
            get { return _address2; }
            set
            {
                if (_address2 != value)
                {
                    _address2 = value;
                    RaisePropertyChanged("Address2");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("zipcode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Zipcode
        {
            get { return _zipcode; }
            set
            {
                if (_zipcode != value)
                {
                    _zipcode = value;
                    RaisePropertyChanged("Zipcode");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("city", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string City
        {
            get { return _city; }
            set
            {
                if (_city != value)
                {
                    _city = value;
                    RaisePropertyChanged("City");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("state", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string State
        {
            get { return _state; }
            set
            {
                if (_state != value)
                {
                    _state = value;
                    RaisePropertyChanged("State");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("country", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Country
        {
            get { return _country; }
            set
            {
                if (_country != value)
                {
                    _country = value;
                    RaisePropertyChanged("Country");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("contact", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Contact
        {
            get { return _contact; }
            set
            {
                if (_contact != value)
                {
                    _contact = value;
                    RaisePropertyChanged("Contact");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("phone", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Phone
        {
            get { return _phone; }
            set
            {
                if (_phone != value)
                {
                    _phone = value;
                    RaisePropertyChanged("Phone");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("fax", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Fax
        {
            get { return _fax; }
            set
            {
                if (_fax != value)
                {
                    _fax = value;
                    RaisePropertyChanged("Fax");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("email", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Email
        {
            get { return _email; }
            set
            {
                if (_email != value)
                {
                    _email = value;
                    RaisePropertyChanged("Email");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("mobile", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Mobile
        {
            get { return _mobile; }
            set
            {
                if (_mobile != value)
                {
                    _mobile = value;
                    RaisePropertyChanged("Mobile");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("doorCode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DoorCode
        {
            get { return _doorCode; }
            set
            {
                if (_doorCode != value)
                {
                    _doorCode = value;
                    RaisePropertyChanged("DoorCode");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("serviceType", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ServiceType
        {
            get { return _serviceType; }
            set
            {
                if (_serviceType != value)
                {
                    _serviceType = value;
                    RaisePropertyChanged("ServiceType");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("serviceCode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ServiceCode
        {
            get { return _serviceCode; }
            set
            {
                if (_serviceCode != value)
                {
                    _serviceCode = value;
                    RaisePropertyChanged("ServiceCode");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("openingHours", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OpeningHours
        {
            get { return _openingHours; }
            set
            {
                if (_openingHours != value)
                {
                    _openingHours = value;
                    RaisePropertyChanged("OpeningHours");
                }
            }
        }

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static Sender FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Sender>(data);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Anonymous : INotifyPropertyChanged
    {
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

        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Always)]
        [Required(AllowEmptyStrings = true)]
        public string Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    RaisePropertyChanged("Id");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("agentNo", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AgentNo
        {
            get { return _agentNo; }
            set
            {
                if (_agentNo != value)
                {
                    _agentNo = value;
                    RaisePropertyChanged("AgentNo");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("custNo", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustNo
        {
            get { return _custNo; }
            set
            {
                if (_custNo != value)
                {
                    _custNo = value;
                    RaisePropertyChanged("CustNo");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("custNoIssuerCode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustNoIssuerCode
        {
            get { return _custNoIssuerCode; }
            set
            {
                if (_custNoIssuerCode != value)
                {
                    _custNoIssuerCode = value;
                    RaisePropertyChanged("CustNoIssuerCode");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("palletRegNo", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PalletRegNo
        {
            get { return _palletRegNo; }
            set
            {
                if (_palletRegNo != value)
                {
                    _palletRegNo = value;
                    RaisePropertyChanged("PalletRegNo");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("ediAddress", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EdiAddress
        {
            get { return _ediAddress; }
            set
            {
                if (_ediAddress != value)
                {
                    _ediAddress = value;
                    RaisePropertyChanged("EdiAddress");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("senderId", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SenderId
        {
            get { return _senderId; }
            set
            {
                if (_senderId != value)
                {
                    _senderId = value;
                    RaisePropertyChanged("SenderId");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("bookingId", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BookingId
        {
            get { return _bookingId; }
            set
            {
                if (_bookingId != value)
                {
                    _bookingId = value;
                    RaisePropertyChanged("BookingId");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("bookingOffice", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BookingOffice
        {
            get { return _bookingOffice; }
            set
            {
                if (_bookingOffice != value)
                {
                    _bookingOffice = value;
                    RaisePropertyChanged("BookingOffice");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("bookingEmail", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BookingEmail
        {
            get { return _bookingEmail; }
            set
            {
                if (_bookingEmail != value)
                {
                    _bookingEmail = value;
                    RaisePropertyChanged("BookingEmail");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("sourceCode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SourceCode
        {
            get { return _sourceCode; }
            set
            {
                if (_sourceCode != value)
                {
                    _sourceCode = value;
                    RaisePropertyChanged("SourceCode");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("ediUserId", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EdiUserId
        {
            get { return _ediUserId; }
            set
            {
                if (_ediUserId != value)
                {
                    _ediUserId = value;
                    RaisePropertyChanged("EdiUserId");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("ediPassword", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EdiPassword
        {
            get { return _ediPassword; }
            set
            {
                if (_ediPassword != value)
                {
                    _ediPassword = value;
                    RaisePropertyChanged("EdiPassword");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("ediKey", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EdiKey
        {
            get { return _ediKey; }
            set
            {
                if (_ediKey != value)
                {
                    _ediKey = value;
                    RaisePropertyChanged("EdiKey");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("externalIdentifier", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExternalIdentifier
        {
            get { return _externalIdentifier; }
            set
            {
                if (_externalIdentifier != value)
                {
                    _externalIdentifier = value;
                    RaisePropertyChanged("ExternalIdentifier");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("priceEnquiry", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PriceEnquiry
        {
            get { return _priceEnquiry; }
            set
            {
                if (_priceEnquiry != value)
                {
                    _priceEnquiry = value;
                    RaisePropertyChanged("PriceEnquiry");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("additionalCarrierLabel", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool AdditionalCarrierLabel
        {
            get { return _additionalCarrierLabel; }
            set
            {
                if (_additionalCarrierLabel != value)
                {
                    _additionalCarrierLabel = value;
                    RaisePropertyChanged("AdditionalCarrierLabel");
                }
            }
        }

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static Anonymous FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Anonymous>(data);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Dispatch : INotifyPropertyChanged
    {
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


        [Newtonsoft.Json.JsonProperty("quickId", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string QuickId
        {
            get { return _quickId; }
            set
            {
                if (_quickId != value)
                {
                    _quickId = value;
                    RaisePropertyChanged("QuickId");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("orgNo", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OrgNo
        {
            get { return _orgNo; }
            set
            {
                if (_orgNo != value)
                {
                    _orgNo = value;
                    RaisePropertyChanged("OrgNo");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("vatNo", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string VatNo
        {
            get { return _vatNo; }
            set
            {
                if (_vatNo != value)
                {
                    _vatNo = value;
                    RaisePropertyChanged("VatNo");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("name", Required = Newtonsoft.Json.Required.Always)]
        [Required(AllowEmptyStrings = true)]
        public string Name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    RaisePropertyChanged("Name");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("address1", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address1
        {
            get { return _address1; }
            set
            {
                if (_address1 != value)
                {
                    _address1 = value;
                    RaisePropertyChanged("Address1");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("address2", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address2
        {
            get { return _address2; }
            set
            {
                if (_address2 != value)
                {
                    _address2 = value;
                    RaisePropertyChanged("Address2");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("zipcode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Zipcode
        {
            get { return _zipcode; }
            set
            {
                if (_zipcode != value)
                {
                    _zipcode = value;
                    RaisePropertyChanged("Zipcode");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("city", Required = Newtonsoft.Json.Required.Always)]
        [Required(AllowEmptyStrings = true)]
        public string City
        {
            get { return _city; }
            set
            {
                if (_city != value)
                {
                    _city = value;
                    RaisePropertyChanged("City");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("state", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string State
        {
            get { return _state; }
            set
            {
                if (_state != value)
                {
                    _state = value;
                    RaisePropertyChanged("State");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("country", Required = Newtonsoft.Json.Required.Always)]
        [Required(AllowEmptyStrings = true)]
        public string Country
        {
            get { return _country; }
            set
            {
                if (_country != value)
                {
                    _country = value;
                    RaisePropertyChanged("Country");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("contact", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Contact
        {
            get { return _contact; }
            set
            {
                if (_contact != value)
                {
                    _contact = value;
                    RaisePropertyChanged("Contact");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("phone", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Phone
        {
            get { return _phone; }
            set
            {
                if (_phone != value)
                {
                    _phone = value;
                    RaisePropertyChanged("Phone");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("fax", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Fax
        {
            get { return _fax; }
            set
            {
                if (_fax != value)
                {
                    _fax = value;
                    RaisePropertyChanged("Fax");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("email", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Email
        {
            get { return _email; }
            set
            {
                if (_email != value)
                {
                    _email = value;
                    RaisePropertyChanged("Email");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("mobile", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Mobile
        {
            get { return _mobile; }
            set
            {
                if (_mobile != value)
                {
                    _mobile = value;
                    RaisePropertyChanged("Mobile");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("doorCode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DoorCode
        {
            get { return _doorCode; }
            set
            {
                if (_doorCode != value)
                {
                    _doorCode = value;
                    RaisePropertyChanged("DoorCode");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("serviceType", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ServiceType
        {
            get { return _serviceType; }
            set
            {
                if (_serviceType != value)
                {
                    _serviceType = value;
                    RaisePropertyChanged("ServiceType");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("serviceCode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ServiceCode
        {
            get { return _serviceCode; }
            set
            {
                if (_serviceCode != value)
                {
                    _serviceCode = value;
                    RaisePropertyChanged("ServiceCode");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("openingHours", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OpeningHours
        {
            get { return _openingHours; }
            set
            {
                if (_openingHours != value)
                {
                    _openingHours = value;
                    RaisePropertyChanged("OpeningHours");
                }
            }
        }

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static Dispatch FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Dispatch>(data);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
