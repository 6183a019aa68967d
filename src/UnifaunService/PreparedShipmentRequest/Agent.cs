namespace UnifaunService.PreparedShipmentRequest {
    using Newtonsoft.Json;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// Agent's info.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Agent : INotifyPropertyChanged {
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
        
        /// <summary>
        /// Your internal id (maps to QuickID in our system.) If provided, \&quot;name, city and country\&quot; are not required.
        /// </summary>
        [JsonProperty("quickId", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string QuickId {
            get {
                return this._quickId;
            }
            set {
                if ((this._quickId != value)) {
                    this._quickId = value;
                    this.RaisePropertyChanged("QuickId");
                }
            }
        }
        
        /// <summary>
        /// Your company's orgNo
        /// </summary>
        [JsonProperty("orgNo", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string OrgNo {
            get {
                return this._orgNo;
            }
            set {
                if ((this._orgNo != value)) {
                    this._orgNo = value;
                    this.RaisePropertyChanged("OrgNo");
                }
            }
        }
        
        /// <summary>
        /// Your company's vatNo
        /// </summary>
        [JsonProperty("vatNo", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string VatNo {
            get {
                return this._vatNo;
            }
            set {
                if ((this._vatNo != value)) {
                    this._vatNo = value;
                    this.RaisePropertyChanged("VatNo");
                }
            }
        }
        
        [JsonProperty("name", Required=Required.AllowNull, NullValueHandling=NullValueHandling.Ignore)]
        [Required(AllowEmptyStrings=true)]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this._name = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [JsonProperty("address1", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Address1 {
            get {
                return this._address1;
            }
            set {
                if ((this._address1 != value)) {
                    this._address1 = value;
                    this.RaisePropertyChanged("Address1");
                }
            }
        }
        
        [JsonProperty("address2", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Address2 {
            get {
                return this._address2;
            }
            set {
                if ((this._address2 != value)) {
                    this._address2 = value;
                    this.RaisePropertyChanged("Address2");
                }
            }
        }
        
        [JsonProperty("zipcode", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Zipcode {
            get {
                return this._zipcode;
            }
            set {
                if ((this._zipcode != value)) {
                    this._zipcode = value;
                    this.RaisePropertyChanged("Zipcode");
                }
            }
        }
        
        [JsonProperty("city", Required=Required.AllowNull, NullValueHandling=NullValueHandling.Ignore)]
        [Required(AllowEmptyStrings=true)]
        public string City {
            get {
                return this._city;
            }
            set {
                if ((this._city != value)) {
                    this._city = value;
                    this.RaisePropertyChanged("City");
                }
            }
        }
        
        [JsonProperty("state", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string State {
            get {
                return this._state;
            }
            set {
                if ((this._state != value)) {
                    this._state = value;
                    this.RaisePropertyChanged("State");
                }
            }
        }
        
        [JsonProperty("country", Required=Required.AllowNull, NullValueHandling=NullValueHandling.Ignore)]
        [Required(AllowEmptyStrings=true)]
        public string Country {
            get {
                return this._country;
            }
            set {
                if ((this._country != value)) {
                    this._country = value;
                    this.RaisePropertyChanged("Country");
                }
            }
        }
        
        [JsonProperty("contact", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Contact {
            get {
                return this._contact;
            }
            set {
                if ((this._contact != value)) {
                    this._contact = value;
                    this.RaisePropertyChanged("Contact");
                }
            }
        }
        
        [JsonProperty("phone", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Phone {
            get {
                return this._phone;
            }
            set {
                if ((this._phone != value)) {
                    this._phone = value;
                    this.RaisePropertyChanged("Phone");
                }
            }
        }
        
        [JsonProperty("fax", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Fax {
            get {
                return this._fax;
            }
            set {
                if ((this._fax != value)) {
                    this._fax = value;
                    this.RaisePropertyChanged("Fax");
                }
            }
        }
        
        [JsonProperty("email", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Email {
            get {
                return this._email;
            }
            set {
                if ((this._email != value)) {
                    this._email = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [JsonProperty("mobile", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Mobile {
            get {
                return this._mobile;
            }
            set {
                if ((this._mobile != value)) {
                    this._mobile = value;
                    this.RaisePropertyChanged("Mobile");
                }
            }
        }
        
        [JsonProperty("doorCode", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string DoorCode {
            get {
                return this._doorCode;
            }
            set {
                if ((this._doorCode != value)) {
                    this._doorCode = value;
                    this.RaisePropertyChanged("DoorCode");
                }
            }
        }
        
        [JsonProperty("serviceType", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string ServiceType {
            get {
                return this._serviceType;
            }
            set {
                if ((this._serviceType != value)) {
                    this._serviceType = value;
                    this.RaisePropertyChanged("ServiceType");
                }
            }
        }
        
        [JsonProperty("serviceCode", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string ServiceCode {
            get {
                return this._serviceCode;
            }
            set {
                if ((this._serviceCode != value)) {
                    this._serviceCode = value;
                    this.RaisePropertyChanged("ServiceCode");
                }
            }
        }
        
        [JsonProperty("openingHours", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string OpeningHours {
            get {
                return this._openingHours;
            }
            set {
                if ((this._openingHours != value)) {
                    this._openingHours = value;
                    this.RaisePropertyChanged("OpeningHours");
                }
            }
        }

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static Agent FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Agent>(data);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
            var handler = PropertyChanged;
            if(handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
