namespace UnifaunService.PreparedShipmentRequest
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;
    using System.CodeDom.Compiler;

    [GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Anonymous6 : INotifyPropertyChanged
    {
        private bool _valuePerParcel;
        private int _copies;
        private string _marking;
        private string _packageCode;
        private string _packageText;
        private double _weight;
        private double _volume;
        private double _length;
        private double _width;
        private double _height;
        private double _loadingMeters;
        private string _itemNo;
        private string _contents;
        private string _reference;
        private string _partOrderNo;
        private bool _stackable;
        private string _customLabelText1;
        private string _customLabelText2;
        private string _customLabelText3;
        private string _customLabelText4;
        private string _customLabelText5;
        private string _customLabelText6;
        private DangerousGoods _dangerousGoods = new DangerousGoods();
        private ObservableCollection<string> _parcelNos = new ObservableCollection<string>();
        private ObservableCollection<Anonymous9> _articles = new ObservableCollection<Anonymous9>();

        [JsonProperty("valuePerParcel", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool ValuePerParcel
        {
            get { return _valuePerParcel; }
            set
            {
                if (_valuePerParcel != value)
                {
                    _valuePerParcel = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("copies", Required = Required.Always)]
        [Range(1, 2147483647)]
        public int Copies
        {
            get { return _copies; }
            set
            {
                if (_copies != value)
                {
                    _copies = value;
                    RaisePropertyChanged();
                }
            }
        }


        [JsonProperty("marking", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Marking
        {
            get { return _marking; }
            set
            {
                if (_marking != value)
                {
                    _marking = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("packageCode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string PackageCode
        {
            get { return _packageCode; }
            set
            {
                if (_packageCode != value)
                {
                    _packageCode = value;
                    RaisePropertyChanged();
                }
            }
        }



        [JsonProperty("packageText", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string PackageText
        {
            get { return _packageText; }
            set
            {
                if (_packageText != value)
                {
                    _packageText = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("weight", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public double Weight
        {
            get { return _weight; }
            set
            {
                if (_weight != value)
                {
                    _weight = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("volume", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public double Volume
        {
            get { return _volume; }
            set
            {
                if (_volume != value)
                {
                    _volume = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("length", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public double Length
        {
            get { return _length; }
            set
            {
                if (_length != value)
                {
                    _length = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("width", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public double Width
        {
            get { return _width; }
            set
            {
                if (_width != value)
                {
                    _width = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("height", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public double Height
        {
            get { return _height; }
            set
            {
                if (_height != value)
                {
                    _height = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("loadingMeters", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public double LoadingMeters
        {
            get { return _loadingMeters; }
            set
            {
                if (_loadingMeters != value)
                {
                    _loadingMeters = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("itemNo", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ItemNo
        {
            get { return _itemNo; }
            set
            {
                if (_itemNo != value)
                {
                    _itemNo = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("contents", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Contents
        {
            get { return _contents; }
            set
            {
                if (_contents != value)
                {
                    _contents = value;
                    RaisePropertyChanged();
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
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("partOrderNo", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string PartOrderNo
        {
            get { return _partOrderNo; }
            set
            {
                if (_partOrderNo != value)
                {
                    _partOrderNo = value;
                    RaisePropertyChanged();
                }
            }
        }


        [JsonProperty("stackable", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool Stackable
        {
            get { return _stackable; }
            set
            {
                if (_stackable != value)
                {
                    _stackable = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("customLabelText1", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomLabelText1
        {
            get { return _customLabelText1; }
            set
            {
                if (_customLabelText1 != value)
                {
                    _customLabelText1 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("customLabelText2", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomLabelText2
        {
            get { return _customLabelText2; }
            set
            {
                if (_customLabelText2 != value)
                {
                    _customLabelText2 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("customLabelText3", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomLabelText3
        {
            get { return _customLabelText3; }
            set
            {
                if (_customLabelText3 != value)
                {
                    _customLabelText3 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("customLabelText4", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomLabelText4
        {
            get { return _customLabelText4; }
            set
            {
                if (_customLabelText4 != value)
                {
                    _customLabelText4 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("customLabelText5", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomLabelText5
        {
            get { return _customLabelText5; }
            set
            {
                if (_customLabelText5 != value)
                {
                    _customLabelText5 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("customLabelText6", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomLabelText6
        {
            get { return _customLabelText6; }
            set
            {
                if (_customLabelText6 != value)
                {
                    _customLabelText6 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("dangerousGoods", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DangerousGoods DangerousGoods
        {
            get { return _dangerousGoods; }
            set
            {
                if (_dangerousGoods != value)
                {
                    _dangerousGoods = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("parcelNos", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<string> ParcelNos
        {
            get { return _parcelNos; }
            set
            {
                if (_parcelNos != value)
                {
                    _parcelNos = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("articles", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<Anonymous9> Articles
        {
            get { return _articles; }
            set
            {
                if (_articles != value)
                {
                    _articles = value;
                    RaisePropertyChanged();
                }
            }
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static Anonymous6 FromJson(string data)
        {
            return JsonConvert.DeserializeObject<Anonymous6>(data);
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
