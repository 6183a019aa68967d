
/*
 * Holds a flat set of string identifiers plus one boolean flag, converts itself to and from JSON
 * with Newtonsoft.Json, and tells subscribers about each real change. Each property setter
 * compares the new value with the stored one, stores it, then calls RaisePropertyChanged, which
 * passes the property name to any PropertyChanged handlers. ToJson and FromJson rely on the
 * attributes on the properties for JSON key names, for which keys must be present, and for leaving
 * out null values. FromJson fills a fresh object through the same setters, but nothing can have
 * subscribed yet, so no handler runs during deserialization.
 */
namespace UnifaunService.PreparedShipmentRequest
{
    using System = global::System;
    using global::Newtonsoft.Json;

        
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Anonymous2 : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Every string field starts as null, so a new instance has no key values until a setter
        /// runs.
        /// </summary>
        private string _id;
        private string _agentNo;
        private string _custNo;
        private string _custNoIssuerCode;
        private string _palletRegNo;
        private string _ediAddress;
        private string _senderId;
        private string _bookingId;
        private string _bookingOffice;
        private string _bookingEmail;
        private string _sourceCode;
        private string _ediUserId;
        private string _ediPassword;
        private string _ediKey;
        private string _externalIdentifier;
        private string _priceEnquiry;
        /// <summary>
        /// A bool can never be null, so NullValueHandling.Ignore never drops it and every
        /// serialized instance contains "additionalCarrierLabel", false by default.
        /// </summary>
        private bool _additionalCarrierLabel;
        
        /// <summary>
        /// Required.Always makes deserialization throw when "id" is missing or null, and makes
        /// serialization throw when Id is null. The DataAnnotations attribute only matters to
        /// validation, which rejects null but accepts an empty string.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string Id
        {
            get { return _id; }
            set 
            {
                // The string != operator compares contents, so assigning an equal string held in a
                // different instance changes nothing and raises no event.
                if (_id != value)
                {
                    _id = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// DisallowNull with NullValueHandling.Ignore lets "agentNo" be absent on read but makes an
        /// explicit JSON null throw; on write a null AgentNo is simply left out. The other string
        /// properties below follow the same rule.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("agentNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string AgentNo
        {
            get { return _agentNo; }
            set 
            {
                if (_agentNo != value)
                {
                    _agentNo = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("custNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CustNo
        {
            get { return _custNo; }
            set 
            {
                if (_custNo != value)
                {
                    _custNo = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("custNoIssuerCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CustNoIssuerCode
        {
            get { return _custNoIssuerCode; }
            set 
            {
                if (_custNoIssuerCode != value)
                {
                    _custNoIssuerCode = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("palletRegNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string PalletRegNo
        {
            get { return _palletRegNo; }
            set 
            {
                if (_palletRegNo != value)
                {
                    _palletRegNo = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediAddress", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string EdiAddress
        {
            get { return _ediAddress; }
            set 
            {
                if (_ediAddress != value)
                {
                    _ediAddress = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("senderId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string SenderId
        {
            get { return _senderId; }
            set 
            {
                if (_senderId != value)
                {
                    _senderId = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("bookingId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string BookingId
        {
            get { return _bookingId; }
            set 
            {
                if (_bookingId != value)
                {
                    _bookingId = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("bookingOffice", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string BookingOffice
        {
            get { return _bookingOffice; }
            set 
            {
                if (_bookingOffice != value)
                {
                    _bookingOffice = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("bookingEmail", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string BookingEmail
        {
            get { return _bookingEmail; }
            set 
            {
                if (_bookingEmail != value)
                {
                    _bookingEmail = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("sourceCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string SourceCode
        {
            get { return _sourceCode; }
            set 
            {
                if (_sourceCode != value)
                {
                    _sourceCode = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediUserId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string EdiUserId
        {
            get { return _ediUserId; }
            set 
            {
                if (_ediUserId != value)
                {
                    _ediUserId = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Like the other strings, this value is written as plain text in the output of ToJson
        /// whenever it is not null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ediPassword", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string EdiPassword
        {
            get { return _ediPassword; }
            set 
            {
                if (_ediPassword != value)
                {
                    _ediPassword = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ediKey", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string EdiKey
        {
            get { return _ediKey; }
            set 
            {
                if (_ediKey != value)
                {
                    _ediKey = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("externalIdentifier", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ExternalIdentifier
        {
            get { return _externalIdentifier; }
            set 
            {
                if (_externalIdentifier != value)
                {
                    _externalIdentifier = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("priceEnquiry", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string PriceEnquiry
        {
            get { return _priceEnquiry; }
            set 
            {
                if (_priceEnquiry != value)
                {
                    _priceEnquiry = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// DisallowNull here mainly rejects a JSON null on read, since a bool has no null to write.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("additionalCarrierLabel", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool AdditionalCarrierLabel
        {
            get { return _additionalCarrierLabel; }
            set 
            {
                // Setting the same bool again, for example false over the default false, raises no
                // event.
                if (_additionalCarrierLabel != value)
                {
                    _additionalCarrierLabel = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Uses default serializer settings, so only the attributes shape the output. For an
        /// instance with only Id = "A1" set, every null string is skipped and the result is
        /// {"id":"A1","additionalCarrierLabel":false}.
        /// </summary>
        public string ToJson() 
        {
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        /// <summary>
        /// Input without an "id" key throws a JsonSerializationException rather than returning a
        /// partial object, and a string property given null in the JSON throws as well. Keys that
        /// match no property are ignored under default settings.
        /// </summary>
        public static Anonymous2 FromJson(string data) 
        {
            return global::Newtonsoft.Json.JsonConvert.DeserializeObject<Anonymous2>(data);
        }
        
    #pragma warning disable 67

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
    #pragma warning restore 67

        /// <summary>
        /// CallerMemberName fills in the C# name of the calling property, for example "AgentNo",
        /// not the JSON key "agentNo". Handlers that match on names must use the C# spelling.
        /// Copying the delegate into a local first means the null check and the call use the same
        /// list, even if the last subscriber detaches in between.
        /// </summary>
        protected virtual void RaisePropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
