namespace UnifaunService.StoredShipmentRequest {
    using System = global::System;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Anonymous6 : System.ComponentModel.INotifyPropertyChanged {
        private bool _valuePerParcel;
        private int _copies;
        private string _marking;
        private string _packageCode;
        private string _packageText;
        private double? _weight;
        private double? _volume;
        private double? _length;
        private double? _width;
        private double? _height;
        private double? _loadingMeters;
        private string _itemNo;
        private string _contents;
        private string _reference;
        private bool? _stackable;
        private string _customLabelText1;
        private string _customLabelText2;
        private string _customLabelText3;
        private string _customLabelText4;
        private string _customLabelText5;
        private string _customLabelText6;
        private DangerousGoods _dangerousGoods;
        private System.Collections.ObjectModel.ObservableCollection<string> _parcelNos;
        private System.Collections.ObjectModel.ObservableCollection<Anonymous9> _articles;

        [Newtonsoft.Json.JsonPropertyAttribute("valuePerParcel", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ValuePerParcel { 
            get {
                return this._valuePerParcel;
            } 
            set {
                if ((_valuePerParcel != value)) {
                    _valuePerParcel = value;
                    this.RaisePropertyChanged("ValuePerParcel");
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("copies", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Range(1, 2147483647)]
        public int Copies {
            get {
                return this._copies;
            }
            set {
                if ((_copies != value)) {
                    _copies = value;
                    this.RaisePropertyChanged("Copies");
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("marking", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Marking {
            get {
                return this._marking;
            }
            set {
                if ((_marking != value)) {
                    _marking = value;
                    this.RaisePropertyChanged("Marking");
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("packageCode", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PackageCode {
            get {
                return this._packageCode;
            }
            set {
                if ((_packageCode != value)) {
                    _packageCode = value;
                    this.RaisePropertyChanged("PackageCode");
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("packageText", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PackageText {
            get {
                return this._packageText;
            }
            set {
                if ((_packageText != value)) {
                    _packageText = value;
                    this.RaisePropertyChanged("PackageText");
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("weight", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double? Weight {
            get {
                return this._weight;
            }
            set {
                if ((_weight != value)) {
                    _weight = value;
                    this.RaisePropertyChanged("Weight");
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("volume", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double? Volume {
            get {
                return this._volume;
            }
            set {
                if ((_volume != value)) {
                    _volume = value;
                    this.RaisePropertyChanged("Volume");
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("length", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double? Length {
            get {
                return this._length;
            }
            set {
                if ((_length != value)) {
                    _length = value;
                    this.RaisePropertyChanged("Length");
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("width", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double? Width {
            get {
                return this._width;
            }
            set {
                if ((_width != value)) {
                    _width = value;
                    this.RaisePropertyChanged("Width");
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("height", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double? Height {
            get {
                return this._height;
            }
            set {
                if ((_height != value)) {
                    _height = value;
                    this.RaisePropertyChanged("Height");
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("loadingMeters", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double? LoadingMeters {
            get {
                return this._loadingMeters;
            }
            set {
                if ((_loadingMeters != value)) {
                    _loadingMeters = value;
                    this.RaisePropertyChanged("LoadingMeters");
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("itemNo", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ItemNo {
            get {
                return this._itemNo;
            }
            set {
                if ((_itemNo != value)) {
                    _itemNo = value;
                    this.RaisePropertyChanged("ItemNo");
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("contents", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Contents {
            get {
                return this._contents;
            }
            set {
                if ((_contents != value)) {
                    _contents = value;
                    this.RaisePropertyChanged("Contents");
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("reference", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Reference {
            get {
                return this._reference;
            }
            set {
                if ((_reference != value)) {
                    _reference = value;
                    this.RaisePropertyChanged("Reference");
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("stackable", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Stackable {
            get {
                return this._stackable;
            }
            set {
                if ((_stackable != value)) {
                    _stackable = value;
                    this.RaisePropertyChanged("Stackable");
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("customLabelText1", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomLabelText1 {
            get {
                return this._customLabelText1;
            }
            set {
                if ((_customLabelText1 != value)) {
                    _customLabelText1 = value;
                    this.RaisePropertyChanged("CustomLabelText1");
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("customLabelText2", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomLabelText2 {
            get {
                return this._customLabelText2;
            }
            set {
                if ((_customLabelText2 != value)) {
                    _customLabelText2 = value;
                    this.RaisePropertyChanged("CustomLabelText2");
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("customLabelText3", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomLabelText3 {
            get {
                return this._customLabelText3;
            }
            set {
                if ((_customLabelText3 != value)) {
                    _customLabelText3 = value;
                    this.RaisePropertyChanged("CustomLabelText3");
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("customLabelText4", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomLabelText4 {
            get {
                return this._customLabelText4;
            }
            set {
                if ((_customLabelText4 != value)) {
                    _customLabelText4 = value;
                    this.RaisePropertyChanged("CustomLabelText4");
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("customLabelText5", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomLabelText5 {
            get {
                return this._customLabelText5;
            }
            set {
                if ((_customLabelText5 != value)) {
                    _customLabelText5 = value;
                    this.RaisePropertyChanged("CustomLabelText5");
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("customLabelText6", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomLabelText6 {
            get {
                return this._customLabelText6;
            }
            set {
                if ((_customLabelText6 != value)) {
                    _customLabelText6 = value;
                    this.RaisePropertyChanged("CustomLabelText6");
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("dangerousGoods", Required=Newtonsoft.Json.Required.AllowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public DangerousGoods DangerousGoods {
            get {
                return this._dangerousGoods;
            }
            set {
                if ((_dangerousGoods != value)) {
                    _dangerousGoods = value;
                    this.RaisePropertyChanged("DangerousGoods");
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("parcelNos", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<string> ParcelNos {
            get {
                return this._parcelNos;
            }
            set {
                if ((_parcelNos != value)) {
                    _parcelNos = value;
                    this.RaisePropertyChanged("ParcelNos");
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("articles", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<Anonymous9> Articles {
            get {
                return this._articles;
            }
            set {
                if ((_articles != value)) {
                    _articles = value;
                    this.RaisePropertyChanged("Articles");
                }
            }
        }
            public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static Anonymous6 FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Anonymous6>(data);
        }
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
            {
                var handler = PropertyChanged;
                if (handler != null) handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
        }

    
    
}
