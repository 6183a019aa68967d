namespace UnifaunService.PreparedStoredShipmentRequest
{
    using System = global::System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Anonymous10 : INotifyPropertyChanged
    {
        private bool _valuesPerItem;
        private string _statNo;
        private string _subStatNo1;
        private string _subStatNo2;
        private string _procedure;
        private double _value;
        private string _goodsMark1;
        private string _goodsMark2;
        private string _goodsMark3;
        private string _goodsMark4;
        private string _goodsMark5;
        private string _goodsMark6;
        private string _contents;
        private int _copies;
        private double _netWeight;
        private double _grossWeight;
        private string _sourceCountryCode;
        private string _otherUnit;
        private double _otherQuantity;
        private string _preference_;
        private string _certificatesCode1;
        private string _certificatesCode2;
        private string _certificatesCode3;
        private string _certificates1;
        private string _certificates2;
        private string _certificates3;
        private string _yCode1;
        private string _yCode2;
        private string _yCode3;
        private string _yCode4;
        private string _yCode5;
        
        [JsonProperty("valuesPerItem", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public bool ValuesPerItem
        {
            get
            {
                return _valuesPerItem;
            }
            
            set
            {
                if (_valuesPerItem != value)
                {
                    _valuesPerItem = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("statNo", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string StatNo
        {
            get
            {
                return _statNo;
            }
            
            set
            {
                if (_statNo != value)
                {
                    _statNo = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("subStatNo1", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string SubStatNo1
        {
            get
            {
                return _subStatNo1;
            }
            
            set
            {
                if (_subStatNo1 != value)
                {
                    _subStatNo1 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("subStatNo2", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string SubStatNo2
        {
            get
            {
                return _subStatNo2;
            }
            
            set
            {
                if (_subStatNo2 != value)
                {
                    _subStatNo2 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("procedure", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Procedure
        {
            get
            {
                return _procedure;
            }
            
            set
            {
                if (_procedure != value)
                {
                    _procedure = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("value", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public double Value
        {
            get
            {
                return _value;
            }
            
            set
            {
                if (_value != value)
                {
                    _value = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("goodsMark1", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string GoodsMark1
        {
            get
            {
                return _goodsMark1;
            }
            
            set
            {
                if (_goodsMark1 != value)
                {
                    _goodsMark1 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("goodsMark2", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string GoodsMark2
        {
            get
            {
                return _goodsMark2;
            }
            
            set
            {
                if (_goodsMark2 != value)
                {
                    _goodsMark2 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("goodsMark3", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string GoodsMark3
        {
            get
            {
                return _goodsMark3;
            }
            
            set
            {
                if (_goodsMark3 != value)
                {
                    _goodsMark3 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("goodsMark4", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string GoodsMark4
        {
            get
            {
                return _goodsMark4;
            }
            
            set
            {
                if (_goodsMark4 != value)
                {
                    _goodsMark4 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("goodsMark5", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string GoodsMark5
        {
            get
            {
                return _goodsMark5;
            }
            
            set
            {
                if (_goodsMark5 != value)
                {
                    _goodsMark5 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("goodsMark6", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string GoodsMark6
        {
            get
            {
                return _goodsMark6;
            }
            
            set
            {
                if (_goodsMark6 != value)
                {
                    _goodsMark6 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("contents", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Contents
        {
            get
            {
                return _contents;
            }
            
            set
            {
                if (_contents != value)
                {
                    _contents = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("copies", Required=Required.Always)]
        [System.ComponentModel.DataAnnotations.Range(1, 2147483647)]
        public int Copies
        {
            get
            {
                return _copies;
            }
            
            set
            {
                if (_copies != value)
                {
                    _copies = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("netWeight", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double NetWeight
        {
            get
            {
                return _netWeight;
            }
            
            set
            {
                if (_netWeight != value)
                {
                    _netWeight = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("grossWeight", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double GrossWeight
        {
            get
            {
                return _grossWeight;
            }
            
            set
            {
                if (_grossWeight != value)
                {
                    _grossWeight = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("sourceCountryCode", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string SourceCountryCode
        {
            get
            {
                return _sourceCountryCode;
            }
            
            set
            {
                if (_sourceCountryCode != value)
                {
                    _sourceCountryCode = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("otherUnit", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string OtherUnit
        {
            get
            {
                return _otherUnit;
            }
            
            set
            {
                if (_otherUnit != value)
                {
                    _otherUnit = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("otherQuantity", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double OtherQuantity
        {
            get
            {
                return _otherQuantity;
            }
            
            set
            {
                if (_otherQuantity != value)
                {
                    _otherQuantity = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("preference ", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Preference_
        {
            get
            {
                return _preference_;
            }
            
            set
            {
                if (_preference_ != value)
                {
                    _preference_ = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("certificatesCode1", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string CertificatesCode1
        {
            get
            {
                return _certificatesCode1;
            }
            
            set
            {
                if (_certificatesCode1 != value)
                {
                    _certificatesCode1 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("certificatesCode2", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string CertificatesCode2
        {
            get
            {
                return _certificatesCode2;
            }
            
            set
            {
                if (_certificatesCode2 != value)
                {
                    _certificatesCode2 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("certificatesCode3", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string CertificatesCode3
        {
            get
            {
                return _certificatesCode3;
            }
            
            set
            {
                if (_certificatesCode3 != value)
                {
                    _certificatesCode3 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("certificates1", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Certificates1
        {
            get
            {
                return _certificates1;
            }
            
            set
            {
                if (_certificates1 != value)
                {
                    _certificates1 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("certificates2", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Certificates2
        {
            get
            {
                return _certificates2;
            }
            
            set
            {
                if (_certificates2 != value)
                {
                    _certificates2 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("certificates3", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Certificates3
        {
            get
            {
                return _certificates3;
            }
            
            set
            {
                if (_certificates3 != value)
                {
                    _certificates3 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("yCode1", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string YCode1
        {
            get
            {
                return _yCode1;
            }
            
            set
            {
                if (_yCode1 != value)
                {
                    _yCode1 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("yCode2", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string YCode2
        {
            get
            {
                return _yCode2;
            }
            
            set
            {
                if (_yCode2 != value)
                {
                    _yCode2 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("yCode3", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string YCode3
        {
            get
            {
                return _yCode3;
            }
            
            set
            {
                if (_yCode3 != value)
                {
                    _yCode3 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("yCode4", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string YCode4
        {
            get
            {
                return _yCode4;
            }
            
            set
            {
                if (_yCode4 != value)
                {
                    _yCode4 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("yCode5", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string YCode5
        {
            get
            {
                return _yCode5;
            }
            
            set
            {
                if (_yCode5 != value)
                {
                    _yCode5 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static Anonymous10 FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Anonymous10>(data);
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class DangerousGoods2 : INotifyPropertyChanged
    {
        private string _unCode;
        private string _hazardCode;
        private string _packageCode;
        private string _packageType;
        private string _description;
        private string _technicalDescr;
        private string _adrClass;
        private string _mpCode;
        private string _ems;
        private string _note;
        private double _netWeight;
        private double _netVolume;
        private string _trCode;
        private string _flashPoint;
        private bool _limitedQuantities;
        private string _separation;
        private double _quantity;
        
        [JsonProperty("unCode", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string UnCode
        {
            get
            {
                return _unCode;
            }
            
            set
            {
                if (_unCode != value)
                {
                    _unCode = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("hazardCode", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string HazardCode
        {
            get
            {
                return _hazardCode;
            }
            
            set
            {
                if (_hazardCode != value)
                {
                    _hazardCode = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("packageCode", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string PackageCode
        {
            get
            {
                return _packageCode;
            }
            
            set
            {
                if (_packageCode != value)
                {
                    _packageCode = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("packageType", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string PackageType
        {
            get
            {
                return _packageType;
            }
            
            set
            {
                if (_packageType != value)
                {
                    _packageType = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("description", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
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
        
        [JsonProperty("technicalDescr", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string TechnicalDescr
        {
            get
            {
                return _technicalDescr;
            }
            
            set
            {
                if (_technicalDescr != value)
                {
                    _technicalDescr = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("adrClass", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string AdrClass
        {
            get
            {
                return _adrClass;
            }
            
            set
            {
                if (_adrClass != value)
                {
                    _adrClass = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("mpCode", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string MpCode
        {
            get
            {
                return _mpCode;
            }
            
            set
            {
                if (_mpCode != value)
                {
                    _mpCode = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("ems", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Ems
        {
            get
            {
                return _ems;
            }
            
            set
            {
                if (_ems != value)
                {
                    _ems = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("note", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Note
        {
            get
            {
                return _note;
            }
            
            set
            {
                if (_note != value)
                {
                    _note = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("netWeight", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public double NetWeight
        {
            get
            {
                return _netWeight;
            }
            
            set
            {
                if (_netWeight != value)
                {
                    _netWeight = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("netVolume", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public double NetVolume
        {
            get
            {
                return _netVolume;
            }
            
            set
            {
                if (_netVolume != value)
                {
                    _netVolume = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("trCode", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string TrCode
        {
            get
            {
                return _trCode;
            }
            
            set
            {
                if (_trCode != value)
                {
                    _trCode = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("flashPoint", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string FlashPoint
        {
            get
            {
                return _flashPoint;
            }
            
            set
            {
                if (_flashPoint != value)
                {
                    _flashPoint = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("limitedQuantities", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public bool LimitedQuantities
        {
            get
            {
                return _limitedQuantities;
            }
            
            set
            {
                if (_limitedQuantities != value)
                {
                    _limitedQuantities = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("separation", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Separation
        {
            get
            {
                return _separation;
            }
            
            set
            {
                if (_separation != value)
                {
                    _separation = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("quantity", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public double Quantity
        {
            get
            {
                return _quantity;
            }
            
            set
            {
                if (_quantity != value)
                {
                    _quantity = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static DangerousGoods2 FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<DangerousGoods2>(data);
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
