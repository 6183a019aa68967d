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
    public class TaxPayer : INotifyPropertyChanged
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
        
        [JsonProperty("quickId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("orgNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("vatNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("name", Required = Newtonsoft.Json.Required.Always)]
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
        
        [JsonProperty("address1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("address2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("zipcode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("city", Required = Newtonsoft.Json.Required.Always)]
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
        
        [JsonProperty("state", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("country", Required = Newtonsoft.Json.Required.Always)]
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
        
        [JsonProperty("contact", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("phone", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("fax", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("email", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("mobile", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("doorCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("serviceType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("serviceCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        [JsonProperty("openingHours", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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
        
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
        
        public static TaxPayer FromJson(string data)
        {
            return JsonConvert.DeserializeObject<TaxPayer>(data);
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
