namespace UnifaunService.PreparedShipmentRequest
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System.Runtime.CompilerServices;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.ObjectModel;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class PdfConfig : INotifyPropertyChanged
    {
        private string _target1Media;
        private double _target1XOffset;
        private double _target1YOffset;
        private ObservableCollection<string> _target1LayoutFilter = new ObservableCollection<string>();
        private string _target2Media;
        private double _target2XOffset;
        private double _target2YOffset;
        private ObservableCollection<string> _target2LayoutFilter = new ObservableCollection<string>();
        private string _target3Media;
        private double _target3XOffset;
        private double _target3YOffset;
        private ObservableCollection<string> _target3LayoutFilter = new ObservableCollection<string>();
        private string _target4Media;
        private double _target4XOffset;
        private double _target4YOffset;
        private ObservableCollection<string> _target4LayoutFilter = new ObservableCollection<string>();

        [JsonProperty("target1Media", Required = Required.Always)]
        [Required(AllowEmptyStrings = true)]
        public string Target1Media
        {
            get
            {
                return _target1Media;
            }

            set
            {
                if (_target1Media != value)
                {
                    _target1Media = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("target1XOffset", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public double Target1XOffset
        {
            get
            {
                return _target1XOffset;
            }

            set
            {
                if (_target1XOffset != value)
                {
                    _target1XOffset = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("target1YOffset", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public double Target1YOffset
        {
            get
            {
                return _target1YOffset;
            }

            set
            {
                if (_target1YOffset != value)
                {
                    _target1YOffset = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("target1LayoutFilter", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<string> Target1LayoutFilter
        {
            get
            {
                return _target1LayoutFilter;
            }

            set
            {
                if (_target1LayoutFilter != value)
                {
                    _target1LayoutFilter = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("target2Media", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Target2Media
        {
            get
            {
                return _target2Media;
            }

            set
            {
                if (_target2Media != value)
                {
                    _target2Media = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("target2XOffset", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public double Target2XOffset
        {
            get
            {
                return _target2XOffset;
            }

            set
            {
                if (_target2XOffset != value)
                {
                    _target2XOffset = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("target2YOffset", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public double Target2YOffset
        {
            get
            {
                return _target2YOffset;
            }

            set
            {
                if (_target2YOffset != value)
                {
                    _target2YOffset = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("target2LayoutFilter", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<string> Target2LayoutFilter
        {
            get
            {
                return _target2LayoutFilter;
            }

            set
            {
                if (_target2LayoutFilter != value)
                {
                    _target2LayoutFilter = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("target3Media", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Target3Media
        {
            get
            {
                return _target3Media;
            }

            set
            {
                if (_target3Media != value)
                {
                    _target3Media = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("target3XOffset", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public double Target3XOffset
        {
            get
            {
                return _target3XOffset;
            }

            set
            {
                if (_target3XOffset != value)
                {
                    _target3XOffset = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("target3YOffset", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public double Target3YOffset
        {
            get
            {
                return _target3YOffset;
            }

            set
            {
                if (_target3YOffset != value)
                {
                    _target3YOffset = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("target3LayoutFilter", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<string> Target3LayoutFilter
        {
            get
            {
                return _target3LayoutFilter;
            }

            set
            {
                if (_target3LayoutFilter != value)
                {
                    _target3LayoutFilter = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("target4Media", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Target4Media
        {
            get
            {
                return _target4Media;
            }

            set
            {
                if (_target4Media != value)
                {
                    _target4Media = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("target4XOffset", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public double Target4XOffset
        {
            get
            {
                return _target4XOffset;
            }

            set
            {
                if (_target4XOffset != value)
                {
                    _target4XOffset = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("target4YOffset", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public double Target4YOffset
        {
            get
            {
                return _target4YOffset;
            }

            set
            {
                if (_target4YOffset != value)
                {
                    _target4YOffset = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("target4LayoutFilter", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<string> Target4LayoutFilter
        {
            get
            {
                return _target4LayoutFilter;
            }

            set
            {
                if (_target4LayoutFilter != value)
                {
                    _target4LayoutFilter = value;
                    RaisePropertyChanged();
                }
            }
        }

        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
        
        public static PdfConfig FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<PdfConfig>(data);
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
    public class Sender: INotifyPropertyChanged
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

        [JsonProperty("quickId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string QuickId
        {
            get
            {
                return _quickId;
            }

            set
            {
                if (_quickId != value)
                {
                    _quickId = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("orgNo", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string OrgNo
        {
            get
            {
                return _orgNo;
            }

            set
            {
                if (_orgNo != value)
                {
                    _orgNo = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("vatNo", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string VatNo
        {
            get
            {
                return _vatNo;
            }

            set
            {
                if (_vatNo != value)
                {
                    _vatNo = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("name", Required = Required.Always)]
        [Required(AllowEmptyStrings = true)]
        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                if (_name != value)
                {
                    _name = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("address1", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Address1
        {
            get
            {
                return _address1;
            }

            set
            {
                if (_address1 != value)
                {
                    _address1 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("address2", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Address2
        {
            get
            {
                return _address2;
            }

            set
            {
                if (_address2 != value)
                {
                    _address2 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("zipcode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Zipcode
        {
            get
            {
                return _zipcode;
            }

            set
            {
                if (_zipcode != value)
                {
                    _zipcode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("city", Required = Required.Always)]
        [Required(AllowEmptyStrings = true)]
        public string City
        {
            get
            {
                return _city;
            }

            set
            {
                if (_city != value)
                {
                    _city = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("state", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string State
        {
            get
            {
                return _state;
            }

            set
            {
                if (_state != value)
                {
                    _state = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("country", Required = Required.Always)]
        [Required(AllowEmptyStrings = true)]
        public string Country
        {
            get
            {
                return _country;
            }

            set
            {
                if (_country != value)
                {
                    _country = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("contact", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Contact
        {
            get
            {
                return _contact;
            }

            set
            {
                if (_contact != value)
                {
                    _contact = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("phone", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Phone
        {
            get
            {
                return _phone;
            }

            set
            {
                if (_phone != value)
                {
                    _phone = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("fax", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Fax
        {
            get
            {
                return _fax;
            }

            set
            {
                if (_fax != value)
                {
                    _fax = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("email", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Email
        {
            get
            {
                return _email;
            }

            set
            {
                if (_email != value)
                {
                    _email = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("mobile", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Mobile
        {
            get
            {
                return _mobile;
            }

            set
            {
                if (_mobile != value)
                {
                    _mobile = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("doorCode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string DoorCode
        {
            get
            {
                return _doorCode;
            }

            set
            {
                if (_doorCode != value)
                {
                    _doorCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("serviceType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ServiceType
        {
            get
            {
                return _serviceType;
            }

            set
            {
                if (_serviceType != value)
                {
                    _serviceType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("serviceCode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ServiceCode
        {
            get
            {
                return _serviceCode;
            }

            set
            {
                if (_serviceCode != value)
                {
                    _serviceCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("openingHours", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string OpeningHours
        {
            get
            {
                return _openingHours;
            }

            set
            {
                if (_openingHours != value)
                {
                    _openingHours = value;
                    RaisePropertyChanged();
                }
            }
        }

        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
        
        public static Sender FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<Sender>(data);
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

        [JsonProperty("id", Required = Required.Always)]
        [Required(AllowEmptyStrings = true)]
        public string Id
        {
            get
            {
                return _id;
            }

            set
            {
                if (_id != value)
                {
                    _id = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("agentNo", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string AgentNo
        {
            get
            {
                return _agentNo;
            }

            set
            {
                if (_agentNo != value)
                {
                    _agentNo = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("custNo", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CustNo
        {
            get
            {
                return _custNo;
            }

            set
            {
                if (_custNo != value)
                {
                    _custNo = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("custNoIssuerCode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CustNoIssuerCode
        {
            get
            {
                return _custNoIssuerCode;
            }

            set
            {
                if (_custNoIssuerCode != value)
                {
                    _custNoIssuerCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("palletRegNo", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string PalletRegNo
        {
            get
            {
                return _palletRegNo;
            }

            set
            {
                if (_palletRegNo != value)
                {
                    _palletRegNo = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("ediAddress", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string EdiAddress
        {
            get
            {
                return _ediAddress;
            }

            set
            {
                if (_ediAddress != value)
                {
                    _ediAddress = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("senderId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string SenderId
        {
            get
            {
                return _senderId;
            }

            set
            {
                if (_senderId != value)
                {
                    _senderId = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("bookingId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string BookingId
        {
            get
            {
                return _bookingId;
            }

            set
            {
                if (_bookingId != value)
                {
                    _bookingId = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("bookingOffice", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string BookingOffice
        {
            get
            {
                return _bookingOffice;
            }

            set
            {
                if (_bookingOffice != value)
                {
                    _bookingOffice = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("bookingEmail", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string BookingEmail
        {
            get
            {
                return _bookingEmail;
            }

            set
            {
                if (_bookingEmail != value)
                {
                    _bookingEmail = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("sourceCode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string SourceCode
        {
            get
            {
                return _sourceCode;
            }

            set
            {
                if (_sourceCode != value)
                {
                    _sourceCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("ediUserId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string EdiUserId
        {
            get
            {
                return _ediUserId;
            }

            set
            {
                if (_ediUserId != value)
                {
                    _ediUserId = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("ediPassword", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string EdiPassword
        {
            get
            {
                return _ediPassword;
            }

            set
            {
                if (_ediPassword != value)
                {
                    _ediPassword = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("ediKey", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string EdiKey
        {
            get
            {
                return _ediKey;
            }

            set
            {
                if (_ediKey != value)
                {
                    _ediKey = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("externalIdentifier", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ExternalIdentifier
        {
            get
            {
                return _externalIdentifier;
            }

            set
            {
                if (_externalIdentifier != value)
                {
                    _externalIdentifier = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("priceEnquiry", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string PriceEnquiry
        {
            get
            {
                return _priceEnquiry;
            }

            set
            {
                if (_priceEnquiry != value)
                {
                    _priceEnquiry = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("additionalCarrierLabel", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool AdditionalCarrierLabel
        {
            get
            {
                return _additionalCarrierLabel;
            }

            set
            {
                if (_additionalCarrierLabel != value)
                {
                    _additionalCarrierLabel = value;
                    RaisePropertyChanged();
                }
            }
        }

        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
        
        public static Anonymous FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<Anonymous>(data);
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
