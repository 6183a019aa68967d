namespace UnifaunService.PreparedStoredShipmentResponse201
{
    using System;
    using System.Collections.ObjectModel;

    using Newtonsoft.Json;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class PreparedStoredShipmentResponse201 : INotifyPropertyChanged
    {
        private string _href;
        private string _id;
        private ObservableCollection<Anonymous> _statuses = new ObservableCollection<Anonymous>();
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

        [JsonProperty("href", Required = Required.Always)]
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

        [JsonProperty("id", Required = Required.Always)]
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

        [JsonProperty("status", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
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

        [JsonProperty("orderNo", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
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

        [JsonProperty("reference", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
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

        [JsonProperty("serviceId", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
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

        [JsonProperty("parcelCount", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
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

        [JsonProperty("sndName", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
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

        [JsonProperty("sndZipcode", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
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

        [JsonProperty("sndCity", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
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

        [JsonProperty("sndCountry", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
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

        [JsonProperty("rcvName", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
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

        [JsonProperty("rcvZipcode", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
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

        [JsonProperty("rcvCity", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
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

        [JsonProperty("rcvCountry", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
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

        [JsonProperty("created", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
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

        [JsonProperty("changed", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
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

        [JsonProperty("shipDate", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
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

        [JsonProperty("returnShipment", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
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

        [JsonProperty("normalShipment", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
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

        [JsonProperty("statuses", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<Anonymous> Statuses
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

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static PreparedStoredShipmentResponse201 FromJson(string data)
        {
            return JsonConvert.DeserializeObject<PreparedStoredShipmentResponse201>(data);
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
        private string _type;
        private string _field;
        private string _location;
        private string _messageCode;
        private string _message;

        [JsonProperty("type", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Type
        {
            get { return _type; }
            set
            {
                if (_type != value)
                {
                    _type = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("field", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Field
        {
            get { return _field; }
            set
            {
                if (_field != value)
                {
                    _field = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("location", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Location
        {
            get { return _location; }
            set
            {
                if (_location != value)
                {
                    _location = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("messageCode", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string MessageCode
        {
            get { return _messageCode; }
            set
            {
                if (_messageCode != value)
                {
                    _messageCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("message", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Message
        {
            get { return _message; }
            set
            {
                if (_message != value)
                {
                    _message = value;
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
