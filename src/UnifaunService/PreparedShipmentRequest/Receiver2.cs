namespace UnifaunService.PreparedShipmentRequest
{
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Receiver2 : INotifyPropertyChanged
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
        
        public static Receiver2 FromJson(string data)
        {
            return JsonConvert.DeserializeObject<Receiver2>(data);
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
    
    /// <summary>
    /// Transit Cost Article
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Anonymous9 : INotifyPropertyChanged
    {
        private string _articleNo;

        private int _count;

        private string _name;

        private bool _enot;

        private double _price;

        private string _currencyCode;

        private double _weight;

        private double _volume;

        private double _loadingMeters;

        private string _contents;

        private string _marking;

        private string _packageCode;

        private string _customsStatNo;

        private string _customsSubStatNo1;

        private string _customsOtherUnit;

        private double _customsOtherQuantity;

        private double _customsValue;

        private string _customsContents;

        private double _customsNetWeight;

        private string _customsSourceCountryCode;

        private DangerousGoods2 _dangerousGoods = new DangerousGoods2();
        
        /// <summary>
        /// Has to be unique within the shipment (is generated if undefined)
        /// </summary>
        [JsonProperty("articleNo", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string ArticleNo
        {
            get
            {
                return this._articleNo;
            }
            set
            {
                if (_articleNo != value)
                {
                    _articleNo = value;
                    RaisePropertyChanged("ArticleNo");
                }
            }
        }
        
        /// <summary>
        /// Amount of article
        /// </summary>
        [JsonProperty("count", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public int Count
        {
            get
            {
                return this._count;
            }
            set
            {
                if (_count != value)
                {
                    _count = value;
                    RaisePropertyChanged("Count");
                }
            }
        }
        
        /// <summary>
        /// Description of article (i.e, "Tires"/"Stl")
        /// </summary>
        [JsonProperty("name", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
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
        
        /// <summary>
        /// Value of merchandise (default = false)
        /// </summary>
        [JsonProperty("enot", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public bool Enot
        {
            get
            {
                return this._enot;
            }
            set
            {
                if (_enot != value)
                {
                    _enot = value;
                    RaisePropertyChanged("Enot");
                }
            }
        }
        
        /// <summary>
        /// Price of article
        /// </summary>
        [JsonProperty("price", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double Price
        {
            get
            {
                return this._price;
            }
            set
            {
                if (_price != value)
                {
                    _price = value;
                    RaisePropertyChanged("Price");
                }
            }
        }
        
        /// <summary>
        /// Currency of price
        /// </summary>
        [JsonProperty("currencyCode", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                if (_currencyCode != value)
                {
                    _currencyCode = value;
                    RaisePropertyChanged("CurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Weight of aritcle in kg
        /// </summary>
        [JsonProperty("weight", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double Weight
        {
            get
            {
                return this._weight;
            }
            set
            {
                if (_weight != value)
                {
                    _weight = value;
                    RaisePropertyChanged("Weight");
                }
            }
        }
        
        /// <summary>
        /// Volume of article in m3
        /// </summary>
        [JsonProperty("volume", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double Volume
        {
            get
            {
                return this._volume;
            }
            set
            {
                if (_volume != value)
                {
                    _volume = value;
                    RaisePropertyChanged("Volume");
                }
            }
        }
        
        /// <summary>
        /// Loading meters: length*width of article in m
        /// </summary>
        [JsonProperty("loadingMeters", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double LoadingMeters
        {
            get
            {
                return this._loadingMeters;
            }
            set
            {
                if (_loadingMeters != value)
                {
                    _loadingMeters = value;
                    RaisePropertyChanged("LoadingMeters");
                }
            }
        }
        
        /// <summary>
        /// Extra information description of article
        /// </summary>
        [JsonProperty("contents", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Contents
        {
            get
            {
                return this._contents;
            }
            set
            {
                if (_contents != value)
                {
                    _contents = value;
                    RaisePropertyChanged("Contents");
                }
            }
        }
        
        /// <summary>
        /// Marking of article
        /// </summary>
        [JsonProperty("marking", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Marking
        {
            get
            {
                return this._marking;
            }
            set
            {
                if (_marking != value)
                {
                    _marking = value;
                    RaisePropertyChanged("Marking");
                }
            }
        }
        
        /// <summary>
        /// Package code of package type for the aritcle
        /// </summary>
        [JsonProperty("packageCode", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string PackageCode
        {
            get
            {
                return this._packageCode;
            }
            set
            {
                if (_packageCode != value)
                {
                    _packageCode = value;
                    RaisePropertyChanged("PackageCode");
                }
            }
        }
        
        /// <summary>
        /// custom_tariff_number
        /// </summary>
        [JsonProperty("customsStatNo", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string CustomsStatNo
        {
            get
            {
                return this._customsStatNo;
            }
            set
            {
                if (_customsStatNo != value)
                {
                    _customsStatNo = value;
                    RaisePropertyChanged("CustomsStatNo");
                }
            }
        }
        
        /// <summary>
        /// custom_service_code
        /// </summary>
        [JsonProperty("customsSubStatNo1", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string CustomsSubStatNo1
        {
            get
            {
                return this._customsSubStatNo1;
            }
            set
            {
                if (_customsSubStatNo1 != value)
                {
                    _customsSubStatNo1 = value;
                    RaisePropertyChanged("CustomsSubStatNo1");
                }
            }
        }
        
        /// <summary>
        /// custom_weight_description_code
        /// </summary>
        [JsonProperty("customsOtherUnit", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string CustomsOtherUnit
        {
            get
            {
                return this._customsOtherUnit;
            }
            set
            {
                if (_customsOtherUnit != value)
                {
                    _customsOtherUnit = value;
                    RaisePropertyChanged("CustomsOtherUnit");
                }
            }
        }
        
        /// <summary>
        /// custom_complement
        /// </summary>
        [JsonProperty("customsOtherQuantity", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double CustomsOtherQuantity
        {
            get
            {
                return this._customsOtherQuantity;
            }
            set
            {
                if (_customsOtherQuantity != value)
                {
                    _customsOtherQuantity = value;
                    RaisePropertyChanged("CustomsOtherQuantity");
                }
            }
        }
        
        /// <summary>
        /// custom_invoice_value
        /// </summary>
        [JsonProperty("customsValue", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double CustomsValue
        {
            get
            {
                return this._customsValue;
            }
            set
            {
                if (_customsValue != value)
                {
                    _customsValue = value;
                    RaisePropertyChanged("CustomsValue");
                }
            }
        }
        
        /// <summary>
        /// custom_description
        /// </summary>
        [JsonProperty("customsContents", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string CustomsContents
        {
            get
            {
                return this._customsContents;
            }
            set
            {
                if (_customsContents != value)
                {
                    _customsContents = value;
                    RaisePropertyChanged("CustomsContents");
                }
            }
        }
        
        /// <summary>
        /// custom_net_weight
        /// </summary>
        [JsonProperty("customsNetWeight", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double CustomsNetWeight
        {
            get
            {
                return this._customsNetWeight;
            }
            set
            {
                if (_customsNetWeight != value)
                {
                    _customsNetWeight = value;
                    RaisePropertyChanged("CustomsNetWeight");
                }
            }
        }
        
        /// <summary>
        /// custom_source_country
        /// </summary>
        [JsonProperty("customsSourceCountryCode", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string CustomsSourceCountryCode
        {
            get
            {
                return this._customsSourceCountryCode;
            }
            set
            {
                if (_customsSourceCountryCode != value)
                {
                    _customsSourceCountryCode = value;
                    RaisePropertyChanged("CustomsSourceCountryCode");
                }
            }
        }
        
        /// <summary>
        /// Various Dangerous Goods information for the article
        /// </summary>
        [JsonProperty("dangerousGoods", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
#pragma warning disable 612
        public DangerousGoods2 DangerousGoods
#pragma warning restore 612
        {
            get
            {
                return this._dangerousGoods;
            }
            set
            {
                if (_dangerousGoods != value)
                {
                    _dangerousGoods = value;
                    RaisePropertyChanged("DangerousGoods");
                }
            }
        }
        
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
        
        public static Anonymous9 FromJson(string data)
        {
            return JsonConvert.DeserializeObject<Anonymous9>(data);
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
