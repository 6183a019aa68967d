using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace UnifaunService.ShipmentGetResponse200
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Anonymous : INotifyPropertyChanged
    {
        private System.Collections.ObjectModel.ObservableCollection<Anonymous2> _parcels = new System.Collections.ObjectModel.ObservableCollection<Anonymous2>();
        private System.Collections.ObjectModel.ObservableCollection<Anonymous3> _pdfs = new System.Collections.ObjectModel.ObservableCollection<Anonymous3>();
        private System.Collections.ObjectModel.ObservableCollection<Anonymous4> _previousPdfs = new System.Collections.ObjectModel.ObservableCollection<Anonymous4>();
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
        private System.DateTime _created;
        private System.DateTime _changed;
        private System.DateTime _shipDate;
        private bool _returnShipment;
        private bool _normalShipment;
        private bool _consolidated;
        private string _deliveryCode;

        [Required(AllowEmptyStrings = true)]
        [JsonProperty("href", Required = Required.Always)]
        public string Href
        {
            get
            {
                return _href;
            }

            set
            {
                if (_href != value)
                {
                    _href = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Required(AllowEmptyStrings = true)]
        [JsonProperty("id", Required = Required.Always)]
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

        [JsonProperty("status", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Status
        {
            get
            {
                return _status;
            }

            set
            {
                if (_status != value)
                {
                    _status = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("shipmentNo", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ShipmentNo
        {
            get
            {
                return _shipmentNo;
            }

            set
            {
                if (_shipmentNo != value)
                {
                    _shipmentNo = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("orderNo", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string OrderNo
        {
            get
            {
                return _orderNo;
            }

            set
            {
                if (_orderNo != value)
                {
                    _orderNo = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("reference", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Reference
        {
            get
            {
                return _reference;
            }

            set
            {
                if (_reference != value)
                {
                    _reference = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("serviceId", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ServiceId
        {
            get
            {
                return _serviceId;
            }

            set
            {
                if (_serviceId != value)
                {
                    _serviceId = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("parcelCount", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public double ParcelCount
        {
            get
            {
                return _parcelCount;
            }

            set
            {
                if (_parcelCount != value)
                {
                    _parcelCount = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("parcels", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Include)]
        public ObservableCollection<Anonymous2> Parcels
        {
            get
            {
                return _parcels;
            }

            set
            {
                if (_parcels != value)
                {
                    _parcels = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("sndName", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string SndName
        {
            get
            {
                return _sndName;
            }

            set
            {
                if (_sndName != value)
                {
                    _sndName = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("sndZipcode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string SndZipcode
        {
            get
            {
                return _sndZipcode;
            }

            set
            {
                if (_sndZipcode != value)
                {
                    _sndZipcode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("sndCity", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string SndCity
        {
            get
            {
                return _sndCity;
            }

            set
            {
                if (_sndCity != value)
                {
                    _sndCity = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("sndCountry", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string SndCountry
        {
            get
            {
                return _sndCountry;
            }

            set
            {
                if (_sndCountry != value)
                {
                    _sndCountry = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("rcvName", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string RcvName
        {
            get
            {
                return _rcvName;
            }

            set
            {
                if (_rcvName != value)
                {
                    _rcvName = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("rcvZipcode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string RcvZipcode
        {
            get
            {
                return _rcvZipcode;
            }

            set
            {
                if (_rcvZipcode != value)
                {
                    _rcvZipcode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("rcvCity", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string RcvCity
        {
            get
            {
                return _rcvCity;
            }

            set
            {
                if (_rcvCity != value)
                {
                    _rcvCity = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("rcvCountry", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string RcvCountry
        {
            get
            {
                return _rcvCountry;
            }

            set
            {
                if (_rcvCountry != value)
                {
                    _rcvCountry = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("created", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime Created
        {
            get
            {
                return _created;
            }

            set
            {
                if (_created != value)
                {
                    _created = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("changed", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime Changed
        {
            get
            {
                return _changed;
            }

            set
            {
                if (_changed != value)
                {
                    _changed = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("shipDate", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime ShipDate
        {
            get
            {
                return _shipDate;
            }

            set
            {
                if (_shipDate != value)
                {
                    _shipDate = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("returnShipment", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool ReturnShipment
        {
            get
            {
                return _returnShipment;
            }

            set
            {
                if (_returnShipment != value)
                {
                    _returnShipment = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("normalShipment", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool NormalShipment
        {
            get
            {
                return _normalShipment;
            }

            set
            {
                if (_normalShipment != value)
                {
                    _normalShipment = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("consolidated", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool Consolidated
        {
            get
            {
                return _consolidated;
            }

            set
            {
                if (_consolidated != value)
                {
                    _consolidated = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("deliveryCode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string DeliveryCode
        {
            get
            {
                return _deliveryCode;
            }

            set
            {
                if (_deliveryCode != value)
                {
                    _deliveryCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("pdfs", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<Anonymous3> Pdfs
        {
            get
            {
                return _pdfs;
            }

            set
            {
                if (_pdfs != value)
                {
                    _pdfs = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("previousPdfs", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<Anonymous4> PreviousPdfs
        {
            get
            {
                return _previousPdfs;
            }

            set
            {
                if (_previousPdfs != value)
                {
                    _previousPdfs = value;
                    RaisePropertyChanged();
                }
            }
        }

        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static Anonymous FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Anonymous>(data);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Anonymous2 : INotifyPropertyChanged
    {
        private string _parcelNo;
        private string _returnParcelNo;
        private string _reference;

        [JsonProperty("parcelNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ParcelNo
        {
            get
            {
                return _parcelNo;
            }

            set
            {
                if (_parcelNo != value)
                {
                    _parcelNo = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("returnParcelNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Include)]
        public string ReturnParcelNo
        {
            get
            {
                return _returnParcelNo;
            }

            set
            {
                if (_returnParcelNo != value)
                {
                    _returnParcelNo = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("reference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Reference
        {
            get
            {
                return _reference;
            }

            set
            {
                if (_reference != value)
                {
                    _reference = value;
                    RaisePropertyChanged();
                }
            }
        }

        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static Anonymous2 FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Anonymous2>(data);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Anonymous4 : INotifyPropertyChanged
    {
        private string _href;
        private string _id;
        private string _description;

        [Required(AllowEmptyStrings = true)]
        [JsonProperty("href", Required = Required.Always)]
        public string Href
        {
            get
            {
                return _href;
            }

            set
            {
                if (_href != value)
                {
                    _href = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Required(AllowEmptyStrings = true)]
        [JsonProperty("id", Required = Required.Always)]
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

        [JsonProperty("description", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Description
        {
            get
            {
                return _description;
            }

            set
            {
                if (_description != value)
                {
                    _description = value;
                    RaisePropertyChanged();
                }
            }
        }

        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static Anonymous4 FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Anonymous4>(data);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
