namespace UnifaunService.MetaListsResponse200
{
    using System.Collections.ObjectModel;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Anonymous2 : INotifyPropertyChanged
    {
        private string _id;
        private string _description;
        private string _uniqueDescription;
        private ObservableCollection<Anonymous3> _addons = new ObservableCollection<Anonymous3>();
        private ObservableCollection<Anonymous4> _options = new ObservableCollection<Anonymous4>();
        private ObservableCollection<Anonymous5> _packageCodes = new ObservableCollection<Anonymous5>();
        private ObservableCollection<Anonymous6> _routes = new ObservableCollection<Anonymous6>();
        private Sender _sender = new Sender();
        private Dispatch _dispatch = new Dispatch();
        private Receiver _receiver = new Receiver();
        private Delivery _delivery = new Delivery();
        private ReturnPart _returnPart = new ReturnPart();
        private FreightPayer _freightPayer = new FreightPayer();
        private TaxPayer _taxPayer = new TaxPayer();
        private CustomsPayer _customsPayer = new CustomsPayer();
        
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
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
        
        [Newtonsoft.Json.JsonPropertyAttribute("description", Required = Newtonsoft.Json.Required.AllowNull)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public string Description
        {
            get { return _description; }

            set 
            {
                if (_description != value)
                {
                    _description = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("uniqueDescription", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UniqueDescription
        {
            get { return _uniqueDescription; }

            set 
            {
                if (_uniqueDescription != value)
                {
                    _uniqueDescription = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("addons", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ObservableCollection<Anonymous3> Addons
        {
            get { return _addons; }

            set 
            {
                if (_addons != value)
                {
                    _addons = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("options", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ObservableCollection<Anonymous4> Options
        {
            get { return _options; }

            set 
            {
                if (_options != value)
                {
                    _options = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("packageCodes", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ObservableCollection<Anonymous5> PackageCodes
        {
            get { return _packageCodes; }

            set 
            {
                if (_packageCodes != value)
                {
                    _packageCodes = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("routes", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ObservableCollection<Anonymous6> Routes
        {
            get { return _routes; }

            set 
            {
                if (_routes != value)
                {
                    _routes = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("sender", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Sender Sender
        {
            get { return _sender; }

            set 
            {
                if (_sender != value)
                {
                    _sender = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("dispatch", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Dispatch Dispatch
        {
            get { return _dispatch; }

            set 
            {
                if (_dispatch != value)
                {
                    _dispatch = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("receiver", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Receiver Receiver
        {
            get { return _receiver; }

            set 
            {
                if (_receiver != value)
                {
                    _receiver = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("delivery", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Delivery Delivery
        {
            get { return _delivery; }

            set 
            {
                if (_delivery != value)
                {
                    _delivery = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("returnPart", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ReturnPart ReturnPart
        {
            get { return _returnPart; }

            set 
            {
                if (_returnPart != value)
                {
                    _returnPart = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("freightPayer", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public FreightPayer FreightPayer
        {
            get { return _freightPayer; }

            set 
            {
                if (_freightPayer != value)
                {
                    _freightPayer = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("taxPayer", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public TaxPayer TaxPayer
        {
            get { return _taxPayer; }

            set 
            {
                if (_taxPayer != value)
                {
                    _taxPayer = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("customsPayer", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomsPayer CustomsPayer
        {
            get { return _customsPayer; }

            set 
            {
                if (_customsPayer != value)
                {
                    _customsPayer = value;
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

        protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
