using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.CodeDom.Compiler;
namespace UnifaunService.StoredShipmentRequest
{
    using System.Net.Http;
    using System.Net.Http.Headers;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Anonymous4 : INotifyPropertyChanged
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
        
        [JsonProperty("id", Required = Newtonsoft.Json.Required.Always)]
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
        
        [JsonProperty("agentNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("custNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("custNoIssuerCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("palletRegNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("ediAddress", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("senderId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("bookingId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("bookingOffice", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("bookingEmail", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("sourceCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("ediUserId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("ediPassword", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("ediKey", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("externalIdentifier", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("priceEnquiry", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("additionalCarrierLabel", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
        
        public static Anonymous4 FromJson(string data)
        {
            return JsonConvert.DeserializeObject<Anonymous4>(data);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
