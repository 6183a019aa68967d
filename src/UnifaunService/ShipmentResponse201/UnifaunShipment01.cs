using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

namespace UnifaunService.ShipmentResponse201
{
    [GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Shipment01 : INotifyPropertyChanged
    {
        private string _href;
        private string _id;
        private string _status;
        private string _shipmentNo;
        private string _orderNo;
        private string _reference;
        private string _serviceId;
        private double _parcelCount;
        private string _sndName;
        private string _sndZipcode;
        private string _sndCity;
        private string _sndCountry;
        private string _rcvName;
        private string _rcvZipcode;
        private string _rcvCity;
        private string _rcvCountry;
        private DateTime _created;
        private DateTime _changed;

        private DateTime _shipDate;
        private bool _returnShipment;
        private bool _normalShipment;
        private bool _consolidated;
        private ObservableCollection<Anonymous2> _parcels = new ObservableCollection<Anonymous2>();
        private ObservableCollection<Anonymous3> _pdfs = new ObservableCollection<Anonymous3>();
        private ObservableCollection<Anonymous4> _previousPdfs = new ObservableCollection<Anonymous4>();

        [JsonProperty("href", Required = Required.Always)]
        [Required(AllowEmptyStrings = true)]
        public string Href
        {
            get { return _href; }
            set 
            {
                if (_href != value)
                {
                    _href = value;
                    RaisePropertyChanged("Href");
                }
            }
        }

        [JsonProperty("id", Required = Required.Always)]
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

        [JsonProperty("status", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Status
        {
            get { return _status; }
            set 
            {
                if (_status != value)
                {
                    _status = value;
                    RaisePropertyChanged("Status");
                }
            }
        }

        [JsonProperty("shipmentNo", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ShipmentNo
        {
            get { return _shipmentNo; }
            set 
            {
                if (_shipmentNo != value)
                {
                    _shipmentNo = value;
                    RaisePropertyChanged("ShipmentNo");
                }
            }
        }

        [JsonProperty("orderNo", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string OrderNo
        {
            get { return _orderNo; }
            set 
            {
                if (_orderNo != value)
                {
                    _orderNo = value;
                    RaisePropertyChanged("OrderNo");
                }
            }
        }

        [JsonProperty("reference", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Reference
        {
            get { return _reference; }
            set 
            {
                if (_reference != value)
                {
                    _reference = value;
                    RaisePropertyChanged("Reference");
                }
            }
        }

        [JsonProperty("serviceId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ServiceId
        {
            get { return _serviceId; }
            set 
            {
                if (_serviceId != value)
                {
                    _serviceId = value;
                    RaisePropertyChanged("ServiceId");
                }
            }
        }

        [JsonProperty("parcelCount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public double ParcelCount
        {
            get { return _parcelCount; }
            set 
            {
                if (_parcelCount != value)
                {
                    _parcelCount = value;
                    RaisePropertyChanged("ParcelCount");
                }
            }
        }

        [JsonProperty("sndName", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string SndName
        {
            get { return _sndName; }
            set 
            {
                if (_sndName != value)
                {
                    _sndName = value;
                    RaisePropertyChanged("SndName");
                }
            }
        }

        [JsonProperty("sndZipcode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string SndZipcode
        {
            get { return _sndZipcode; }
            set 
            {
                if (_sndZipcode != value)
                {
                    _sndZipcode = value;
                    RaisePropertyChanged("SndZipcode");
                }
            }
        }

        [JsonProperty("sndCity", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string SndCity
        {
            get { return _sndCity; }
            set 
            {
                if (_sndCity != value)
                {
                    _sndCity = value;
                    RaisePropertyChanged("SndCity");
                }
            }
        }

        [JsonProperty("sndCountry", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string SndCountry
        {
            get { return _sndCountry; }
            set 
            {
                if (_sndCountry != value)
                {
                    _sndCountry = value;
                    RaisePropertyChanged("SndCountry");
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
                    RaisePropertyChanged("RcvName");
                }
            }
        }

        [JsonProperty("rcvZipcode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string RcvZipcode
        {
            get { return _rcvZipcode; }
            set 
            {
                if (_rcvZipcode != value)
                {
                    _rcvZipcode = value;
                    RaisePropertyChanged("RcvZipcode");
                }
            }
        }

        [JsonProperty("rcvCity", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string RcvCity
        {
            get { return _rcvCity; }
            set 
            {
                if (_rcvCity != value)
                {
                    _rcvCity = value;
                    RaisePropertyChanged("RcvCity");
                }
            }
        }

        [JsonProperty("rcvCountry", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string RcvCountry
        {
            get { return _rcvCountry; }
            set 
            {
                if (_rcvCountry != value)
                {
                    _rcvCountry = value;
                    RaisePropertyChanged("RcvCountry");
                }
            }
        }

        [JsonProperty("created", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime Created
        {
            get { return _created; }
            set 
            {
                if (_created != value)
                {
                    _created = value;
                    RaisePropertyChanged("Created");
                }
            }
        }

        [JsonProperty("changed", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime Changed
        {
            get { return _changed; }
            set 
            {
                if (_changed != value)
                {
                    _changed = value;
                    RaisePropertyChanged("Changed");
                }
            }
        }

        [JsonProperty("shipDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime ShipDate
        {
            get { return _shipDate; }
            set 
            {
                if (_shipDate != value)
                {
                    _shipDate = value;
                    RaisePropertyChanged("ShipDate");
                }
            }
        }

        [JsonProperty("returnShipment", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool ReturnShipment
        {
            get { return _returnShipment; }
            set 
            {
                if (_returnShipment != value)
                {
                    _returnShipment = value;
                    RaisePropertyChanged("ReturnShipment");
                }
            }
        }

        [JsonProperty("normalShipment", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool NormalShipment
        {
            get { return _normalShipment; }
            set 
            {
                if (_normalShipment != value)
                {
                    _normalShipment = value;
                    RaisePropertyChanged("NormalShipment");
                }
            }
        }

        [JsonProperty("consolidated", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool Consolidated
        {
            get { return _consolidated; }
            set 
            {
                if (_consolidated != value)
                {
                    _consolidated = value;
                    RaisePropertyChanged("Consolidated");
                }
            }
        }

        [JsonProperty("parcels", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<Anonymous2> Parcels
        {
            get { return _parcels; }
            set 
            {
                if (_parcels != value)
                {
                    _parcels = value;
                    RaisePropertyChanged("Parcels");
                }
            }
        }

        [JsonProperty("pdfs", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<Anonymous3> Pdfs
        {
            get { return _pdfs; }
            set 
            {
                if (_pdfs != value)
                {
                    _pdfs = value;
                    RaisePropertyChanged("Pdfs");
                }
            }
        }

        [JsonProperty("previousPdfs", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<Anonymous4> PreviousPdfs
        {
            get { return _previousPdfs; }
            set 
            {
                if (_previousPdfs != value)
                {
                    _previousPdfs = value;
                    RaisePropertyChanged("PreviousPdfs");
                }
            }
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static Shipment01[] FromJson(string data)
        {
            return JsonConvert.DeserializeObject<Shipment01[]>(data);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Anonymous2 : INotifyPropertyChanged
    {
        private string _parcelNo;
        private string _returnParcelNo;
        private string _reference;

        [JsonProperty("parcelNo", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ParcelNo
        {
            get { return _parcelNo; }
            set 
            {
                if (_parcelNo != value)
                {
                    _parcelNo = value;
                    RaisePropertyChanged("ParcelNo");
                }
            }
        }

        [JsonProperty("returnParcelNo", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ReturnParcelNo
        {
            get { return _returnParcelNo; }
            set 
            {
                if (_returnParcelNo != value)
                {
                    _returnParcelNo = value;
                    RaisePropertyChanged("ReturnParcelNo");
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
                    RaisePropertyChanged("Reference");
                }
            }
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static Anonymous2 FromJson(string data)
        {
            return JsonConvert.DeserializeObject<Anonymous2>(data);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Anonymous3 : INotifyPropertyChanged
    {
        private string _href;
        private string _id;
        private string _description;

        [JsonProperty("href", Required = Required.Always)]
        [Required(AllowEmptyStrings = true)]
        public string Href
        {
            get { return _href; }
            set 
            {
                if (_href != value)
                {
                    _href = value;
                    RaisePropertyChanged("Href");
                }
            }
        }

        [JsonProperty("id", Required = Required.Always)]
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

        [JsonProperty("description", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Description
        {
            get { return _description; }
            set 
            {
                if (_description != value)
                {
                    _description = value;
                    RaisePropertyChanged("Description");
                }
            }
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static Anonymous3 FromJson(string data)
        {
            return JsonConvert.DeserializeObject<Anonymous3>(data);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Anonymous4 : INotifyPropertyChanged
    {
        private string _href;
        private string _id;
        private string _description;

        [JsonProperty("href", Required = Required.Always)]
        [Required(AllowEmptyStrings = true)]
        public string Href
        {
            get { return _href; }
            set 
            {
                if (_href != value)
                {
                    _href = value;
                    RaisePropertyChanged("Href");
                }
            }
        }

        [JsonProperty("id", Required = Required.Always)]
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

        [JsonProperty("description", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Description
        {
            get { return _description; }
            set 
            {
                if (_description != value)
                {
                    _description = value;
                    RaisePropertyChanged("Description");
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

        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
