namespace UnifaunService.ShipmentRequest {
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;
    using Newtonsoft.Json;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Anonymous2 : INotifyPropertyChanged {
        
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
        
        [Newtonsoft.Json.JsonPropertyAttribute("agentNo", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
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
        
        [Newtonsoft.Json.JsonPropertyAttribute("custNo", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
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
        
        [Newtonsoft.Json.JsonPropertyAttribute("custNoIssuerCode", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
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
        
        [Newtonsoft.Json.JsonPropertyAttribute("palletRegNo", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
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
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediAddress", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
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
        
        [Newtonsoft.Json.JsonPropertyAttribute("senderId", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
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
        
        [Newtonsoft.Json.JsonPropertyAttribute("bookingId", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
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
        
        [Newtonsoft.Json.JsonPropertyAttribute("bookingOffice", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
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
        
        [Newtonsoft.Json.JsonPropertyAttribute("bookingEmail", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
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
        
        [Newtonsoft.Json.JsonPropertyAttribute("sourceCode", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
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
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediUserId", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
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
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediPassword", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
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
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediKey", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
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
        
        [Newtonsoft.Json.JsonPropertyAttribute("externalIdentifier", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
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
        
        [Newtonsoft.Json.JsonPropertyAttribute("priceEnquiry", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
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
        
        [Newtonsoft.Json.JsonPropertyAttribute("additionalCarrierLabel", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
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
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static Anonymous2 FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Anonymous2>(data);
        }
        
        protected virtual void RaisePropertyChanged([CallerMemberName()] string propertyName = null) {
            PropertyChangedEventHandler handler = PropertyChanged;
            if ((handler != null)) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
