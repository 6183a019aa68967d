namespace UnifaunService.StoredShipmentResponse201
{
    using System = global::System;
    using System.Collections.ObjectModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;
    using Newtonsoft.Json;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class StoredShipmentResponse201 : System.ComponentModel.INotifyPropertyChanged
    {
        private string _href;
        private string _id;
        private string _status;
        private string _orderNo;
        private string _reference;
        private string _serviceId;
        private int _parcelCount;
        private string _sndName;
        private string _sndZipcode;
        private string _sndCity;
        private string _sndCountry;
        private string _rcvName;
        private string _rcvZipcode;
        private string _rcvCity;
        private string _rcvCountry;
        private System.DateTime _created;
        private System.DateTime _changed;
        private System.DateTime _shipDate;
        private bool _returnShipment;
        private bool _normalShipment;
    
        [Newtonsoft.Json.JsonPropertyAttribute("href", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string Href
        {
            get { return _href; }
            set 
            {
                if (_href != value)
                {
                    _href = value;
                    RaisePropertyChanged();
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string Id
        {
            get { return _id; }
            set 
            {
                if (_id != value)
                {
                    _id = value;
                    RaisePropertyChanged();
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("status", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Status
        {
            get { return _status; }
            set
            {
                if (_status != value)
                {
                    _status = value;
                    RaisePropertyChanged();
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("orderNo", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OrderNo
        {
            get { return _orderNo; }
            set
            {
                if (_orderNo != value)
                {
                    _orderNo = value;
                    RaisePropertyChanged();
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("reference", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Reference
        {
            get { return _reference; }
            set
            {
                if (_reference != value)
                {
                    _reference = value;
                    RaisePropertyChanged();
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("serviceId", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ServiceId
        {
            get { return _serviceId; }
            set
            {
                if (_serviceId != value)
                {
                    _serviceId = value;
                    RaisePropertyChanged();
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("parcelCount", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ParcelCount
        {
            get { return _parcelCount; }
            set
            {
                if (_parcelCount != value)
                {
                    _parcelCount = value;
                    RaisePropertyChanged();
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("sndName", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SndName
        {
            get { return _sndName; }
            set
            {
                if (_sndName != value)
                {
                    _sndName = value;
                    RaisePropertyChanged();
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("sndZipcode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SndZipcode
        {
            get { return _sndZipcode; }
            set
            {
                if (_sndZipcode != value)
                {
                    _sndZipcode = value;
                    RaisePropertyChanged();
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("sndCity", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SndCity
        {
            get { return _sndCity; }
            set
            {
                if (_sndCity != value)
                {
                    _sndCity = value;
                    RaisePropertyChanged();
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("sndCountry", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SndCountry
        {
            get { return _sndCountry; }
            set
            {
                if (_sndCountry != value)
                {
                    _sndCountry = value;
                    RaisePropertyChanged();
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("rcvName", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RcvName
        {
            get { return _rcvName; }
            set
            {
                if (_rcvName != value)
                {
                    _rcvName = value;
                    RaisePropertyChanged();
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("rcvZipcode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RcvZipcode
        {
            get { return _rcvZipcode; }
            set
            {
                if (_rcvZipcode != value)
                {
                    _rcvZipcode = value;
                    RaisePropertyChanged();
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("rcvCity", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RcvCity
        {
            get { return _rcvCity; }
            set
            {
                if (_rcvCity != value)
                {
                    _rcvCity = value;
                    RaisePropertyChanged();
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("rcvCountry", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RcvCountry
        {
            get { return _rcvCountry; }
            set
            {
                if (_rcvCountry != value)
                {
                    _rcvCountry = value;
                    RaisePropertyChanged();
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("created", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime Created
        {
            get { return _created; }
            set
            {
                if (_created != value)
                {
                    _created = value;
                    RaisePropertyChanged();
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("changed", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime Changed
        {
            get { return _changed; }
            set
            {
                if (_changed != value)
                {
                    _changed = value;
                    RaisePropertyChanged();
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("shipDate", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime ShipDate
        {
            get { return _shipDate; }
            set
            {
                if (_shipDate != value)
                {
                    _shipDate = value;
                    RaisePropertyChanged();
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("returnShipment", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ReturnShipment
        {
            get { return _returnShipment; }
            set
            {
                if (_returnShipment != value)
                {
                    _returnShipment = value;
                    RaisePropertyChanged();
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("normalShipment", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool NormalShipment
        {
            get { return _normalShipment; }
            set
            {
                if (_normalShipment != value)
                {
                    _normalShipment = value;
                    RaisePropertyChanged();
                }
            }
        }

        private System.Collections.ObjectModel.ObservableCollection<Anonymous> _statuses = new System.Collections.ObjectModel.ObservableCollection<Anonymous>();
        [Newtonsoft.Json.JsonPropertyAttribute("statuses", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<Anonymous> Statuses
        {
            get { return _statuses; }
            set
            {
                if (_statuses != value)
                {
                    _statuses = value;
                    RaisePropertyChanged();
                }
            }
        }
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public static StoredShipmentResponse201 FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<StoredShipmentResponse201>(data);
        }
    }
}
