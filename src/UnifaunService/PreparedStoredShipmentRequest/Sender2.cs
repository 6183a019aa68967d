namespace UnifaunService.PreparedStoredShipmentRequest
{
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;
    
    

    /// <summary>
    /// Sender object (detailed) Either attr senderId or senderInfo must be included
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Sender2 : INotifyPropertyChanged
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
        
        [JsonProperty("quickId", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string QuickId
        {
            get
            {
                return this._quickId;
            }
            set
            {
                if (_quickId != value)
                {
                    _quickId = value;
                    RaisePropertyChanged("QuickId");
                }
            }
        }
        
        [JsonProperty("orgNo", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string OrgNo
        {
            get
            {
                return this._orgNo;
            }
            set
            {
                if (_orgNo != value)
                {
                    _orgNo = value;
                    RaisePropertyChanged("OrgNo");
                }
            }
        }
        
        [JsonProperty("vatNo", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string VatNo
        {
            get
            {
                return this._vatNo;
            }
            set
            {
                if (_vatNo != value)
                {
                    _vatNo = value;
                    RaisePropertyChanged("VatNo");
                }
            }
        }
        
        [JsonProperty("name", Required=Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    RaisePropertyChanged("Name");
                }
            }
        }
        
        [JsonProperty("address1", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Address1
        {
            get
            {
                return this._address1;
            }
            set
            {
                if (_address1 != value)
                {
                    _address1 = value;
                    RaisePropertyChanged("Address1");
                }
            }
        }
        
        [JsonProperty("address2", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Address2
        {
            get
            {
                return this._address2;
            }
            set
            {
                if (_address2 != value)
                {
                    _address2 = value;
                    RaisePropertyChanged("Address2");
                }
            }
        }
        
        [JsonProperty("zipcode", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Zipcode
        {
            get
            {
                return this._zipcode;
            }
            set
            {
                if (_zipcode != value)
                {
                    _zipcode = value;
                    RaisePropertyChanged("Zipcode");
                }
            }
        }
        
        [JsonProperty("city", Required=Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public string City
        {
            get
            {
                return this._city;
            }
            set
            {
                if (_city != value)
                {
                    _city = value;
                    RaisePropertyChanged("City");
                }
            }
        }
        
        [JsonProperty("state", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string State
        {
            get
            {
                return this._state;
            }
            set
            {
                if (_state != value)
                {
                    _state = value;
                    RaisePropertyChanged("State");
                }
            }
        }
        
        [JsonProperty("country", Required=Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public string Country
        {
            get
            {
                return this._country;
            }
            set
            {
                if (_country != value)
                {
                    _country = value;
                    RaisePropertyChanged("Country");
                }
            }
        }
        
        [JsonProperty("contact", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Contact
        {
            get
            {
                return this._contact;
            }
            set
            {
                if (_contact != value)
                {
                    _contact = value;
                    RaisePropertyChanged("Contact");
                }
            }
        }
        
        [JsonProperty("phone", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Phone
        {
            get
            {
                return this._phone;
            }
            set
            {
                if (_phone != value)
                {
                    _phone = value;
                    RaisePropertyChanged("Phone");
                }
            }
        }
        
        [JsonProperty("fax", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Fax
        {
            get
            {
                return this._fax;
            }
            set
            {
                if (_fax != value)
                {
                    _fax = value;
                    RaisePropertyChanged("Fax");
                }
            }
        }
        
        [JsonProperty("email", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                if (_email != value)
                {
                    _email = value;
                    RaisePropertyChanged("Email");
                }
            }
        }
        
        [JsonProperty("mobile", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Mobile
        {
            get
            {
                return this._mobile;
            }
            set
            {
                if (_mobile != value)
                {
                    _mobile = value;
                    RaisePropertyChanged("Mobile");
                }
            }
        }
        
        [JsonProperty("doorCode", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string DoorCode
        {
            get
            {
                return this._doorCode;
            }
            set
            {
                if (_doorCode != value)
                {
                    _doorCode = value;
                    RaisePropertyChanged("DoorCode");
                }
            }
        }
        
        [JsonProperty("serviceType", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string ServiceType
        {
            get
            {
                return this._serviceType;
            }
            set
            {
                if (_serviceType != value)
                {
                    _serviceType = value;
                    RaisePropertyChanged("ServiceType");
                }
            }
        }
        
        [JsonProperty("serviceCode", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string ServiceCode
        {
            get
            {
                return this._serviceCode;
            }
            set
            {
                if (_serviceCode != value)
                {
                    _serviceCode = value;
                    RaisePropertyChanged("ServiceCode");
                }
            }
        }
        
        [JsonProperty("openingHours", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string OpeningHours
        {
            get
            {
                return this._openingHours;
            }
            set
            {
                if (_openingHours != value)
                {
                    _openingHours = value;
                    RaisePropertyChanged("OpeningHours");
                }
            }
        }
        
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
        
        public static Sender2 FromJson(string data)
        {
            return JsonConvert.DeserializeObject<Sender2>(data);
        }
        
        // Event that happens when a property is changed
        public event PropertyChangedEventHandler PropertyChanged;
        
        // Called when a value of a property has been changed
        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
