
/*
 * Defines two JSON-bound address records, Dispatch and Receiver, with the same nineteen string
 * properties and the same serialization rules. Every property setter stores a new value only when
 * it differs from the current one, then calls RaisePropertyChanged, which fills in the property
 * name through CallerMemberName and notifies any subscribers. ToJson and FromJson pass the whole
 * object to Newtonsoft.Json with default settings, so the JsonProperty attributes alone decide the
 * key names and how nulls are handled. Name, City and Country must be non-null on output and
 * present in the input; the other sixteen keys are dropped from output when null. Instances share
 * no state with each other.
 */
namespace UnifaunService.PreparedShipmentRequest
{
    using System = global::System;
    using global::Newtonsoft.Json;

        
    /// <summary>
    /// A new Dispatch starts with every field null. Because Name, City and Country are marked
    /// Required.Always, calling ToJson before those three are set makes Newtonsoft throw a
    /// JsonSerializationException rather than write an incomplete object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Dispatch : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the properties below. Nothing writes them except the matching
        /// setters, so any change made through a property goes through the equality check and the
        /// change notification.
        /// </summary>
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
        
        /// <summary>
        /// DisallowNull together with NullValueHandling.Ignore makes this key optional: when
        /// QuickId is null, ToJson leaves the "quickId" key out of the output, and input that lacks
        /// the key is accepted. The same pair of settings is used on every property except Name,
        /// City and Country.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("quickId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string QuickId
        {
            get { return _quickId; }
            set 
            {
                // String != compares by value, so assigning an equal string raises no event. For
                // example, setting QuickId to "A" twice raises PropertyChanged once, and assigning
                // null to a property that is still null raises nothing.
                if (_quickId != value)
                {
                    _quickId = value;
                    // No argument is passed. CallerMemberName makes the compiler supply "QuickId"
                    // here, so the event name matches the property even if the call is copied into
                    // another setter.
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("orgNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string OrgNo
        {
            get { return _orgNo; }
            set 
            {
                if (_orgNo != value)
                {
                    _orgNo = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("vatNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string VatNo
        {
            get { return _vatNo; }
            set 
            {
                if (_vatNo != value)
                {
                    _vatNo = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Required.Always makes Newtonsoft reject input where "name" is missing or null, and throw
        /// on output while Name is null. The DataAnnotations Required with AllowEmptyStrings set to
        /// true only matters when a Validator is run on the object: it then rejects null but
        /// accepts an empty string, so "" passes both checks.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("name", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string Name
        {
            get { return _name; }
            set 
            {
                if (_name != value)
                {
                    _name = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("address1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Address1
        {
            get { return _address1; }
            set 
            {
                if (_address1 != value)
                {
                    _address1 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("address2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Address2
        {
            get { return _address2; }
            set 
            {
                if (_address2 != value)
                {
                    _address2 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("zipcode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Zipcode
        {
            get { return _zipcode; }
            set 
            {
                if (_zipcode != value)
                {
                    _zipcode = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// City follows the same rules as Name: it must be present and non-null in JSON, and an
        /// empty string is allowed.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("city", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string City
        {
            get { return _city; }
            set 
            {
                if (_city != value)
                {
                    _city = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("state", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string State
        {
            get { return _state; }
            set 
            {
                if (_state != value)
                {
                    _state = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Country is the third and last property marked Required.Always in Dispatch. Together with
        /// Name and City, it must be set before ToJson can succeed.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("country", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string Country
        {
            get { return _country; }
            set 
            {
                if (_country != value)
                {
                    _country = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("contact", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Contact
        {
            get { return _contact; }
            set 
            {
                if (_contact != value)
                {
                    _contact = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("phone", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Phone
        {
            get { return _phone; }
            set 
            {
                if (_phone != value)
                {
                    _phone = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("fax", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Fax
        {
            get { return _fax; }
            set 
            {
                if (_fax != value)
                {
                    _fax = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("email", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Email
        {
            get { return _email; }
            set 
            {
                if (_email != value)
                {
                    _email = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("mobile", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Mobile
        {
            get { return _mobile; }
            set 
            {
                if (_mobile != value)
                {
                    _mobile = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("doorCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string DoorCode
        {
            get { return _doorCode; }
            set 
            {
                if (_doorCode != value)
                {
                    _doorCode = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("serviceType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ServiceType
        {
            get { return _serviceType; }
            set 
            {
                if (_serviceType != value)
                {
                    _serviceType = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("serviceCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ServiceCode
        {
            get { return _serviceCode; }
            set 
            {
                if (_serviceCode != value)
                {
                    _serviceCode = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// OpeningHours is the last of the optional keys. Like the others, it is stored as a plain
        /// string, and nothing in this class checks its format.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("openingHours", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string OpeningHours
        {
            get { return _openingHours; }
            set 
            {
                if (_openingHours != value)
                {
                    _openingHours = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Serializes with default JsonConvert settings, so key names and null handling come only
        /// from the attributes above. The call throws if Name, City or Country is null, and it
        /// omits any other property that is null.
        /// </summary>
        public string ToJson() 
        {
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        /// <summary>
        /// Builds the object through its public setters. Each assignment raises PropertyChanged,
        /// but a freshly created instance has no subscribers yet, so nothing is notified. Input
        /// missing "name", "city" or "country" makes the call throw instead of returning a partly
        /// filled Dispatch.
        /// </summary>
        public static Dispatch FromJson(string data) 
        {
            return global::Newtonsoft.Json.JsonConvert.DeserializeObject<Dispatch>(data);
        }
        
    #pragma warning disable 67

        /// <summary>
        /// Raised from RaisePropertyChanged after a setter has stored a changed value. Subscribers
        /// receive this instance as the sender, and the property name is in the event arguments.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
    #pragma warning restore 67

        /// <summary>
        /// Marked virtual and protected so that a subclass can change how notifications are sent.
        /// Setters call it with no argument and rely on CallerMemberName, so a direct call from any
        /// other member would report that member's name.
        /// </summary>
        protected virtual void RaisePropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // The delegate is copied to a local before the null check, so a subscriber removed on
            // another thread between the check and the call cannot leave a null delegate to be
            // invoked.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Receiver has the same fields, JSON keys and required rules as Dispatch, and the two types
    /// are separate, so a change to one does not reach the other. A new Receiver also starts with
    /// all fields null, and ToJson throws until Name, City and Country are set.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Receiver : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for Receiver's properties, written only by the setters below so that
        /// every change passes through the equality check.
        /// </summary>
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
        
        /// <summary>
        /// Optional key, as in Dispatch: a null QuickId is left out of the output, and input
        /// without "quickId" is accepted.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("quickId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string QuickId
        {
            get { return _quickId; }
            set 
            {
                // The value comparison stops repeated assignments of the same string from raising
                // duplicate PropertyChanged events.
                if (_quickId != value)
                {
                    _quickId = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("orgNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string OrgNo
        {
            get { return _orgNo; }
            set 
            {
                if (_orgNo != value)
                {
                    _orgNo = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("vatNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string VatNo
        {
            get { return _vatNo; }
            set 
            {
                if (_vatNo != value)
                {
                    _vatNo = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// As in Dispatch, "name" must be present and non-null for FromJson, and a null Name makes
        /// ToJson throw. A Validator accepts an empty string here.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("name", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string Name
        {
            get { return _name; }
            set 
            {
                if (_name != value)
                {
                    _name = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("address1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Address1
        {
            get { return _address1; }
            set 
            {
                if (_address1 != value)
                {
                    _address1 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("address2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Address2
        {
            get { return _address2; }
            set 
            {
                if (_address2 != value)
                {
                    _address2 = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("zipcode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Zipcode
        {
            get { return _zipcode; }
            set 
            {
                if (_zipcode != value)
                {
                    _zipcode = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// City is required on input and output with the same rules as Name, and an empty string
        /// passes.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("city", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string City
        {
            get { return _city; }
            set 
            {
                if (_city != value)
                {
                    _city = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("state", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string State
        {
            get { return _state; }
            set 
            {
                if (_state != value)
                {
                    _state = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Country is the last required property of Receiver, so Name, City and Country must all be
        /// non-null before serializing.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("country", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string Country
        {
            get { return _country; }
            set 
            {
                if (_country != value)
                {
                    _country = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("contact", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Contact
        {
            get { return _contact; }
            set 
            {
                if (_contact != value)
                {
                    _contact = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("phone", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Phone
        {
            get { return _phone; }
            set 
            {
                if (_phone != value)
                {
                    _phone = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("fax", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Fax
        {
            get { return _fax; }
            set 
            {
                if (_fax != value)
                {
                    _fax = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("email", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Email
        {
            get { return _email; }
            set 
            {
                if (_email != value)
                {
                    _email = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("mobile", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Mobile
        {
            get { return _mobile; }
            set 
            {
                if (_mobile != value)
                {
                    _mobile = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("doorCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string DoorCode
        {
            get { return _doorCode; }
            set 
            {
                if (_doorCode != value)
                {
                    _doorCode = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("serviceType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ServiceType
        {
            get { return _serviceType; }
            set 
            {
                if (_serviceType != value)
                {
                    _serviceType = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [Newtonsoft.Json.JsonPropertyAttribute("serviceCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ServiceCode
        {
            get { return _serviceCode; }
            set 
            {
                if (_serviceCode != value)
                {
                    _serviceCode = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// OpeningHours, like the other optional properties, is omitted from output when null and
        /// is not checked in any other way.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("openingHours", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string OpeningHours
        {
            get { return _openingHours; }
            set 
            {
                if (_openingHours != value)
                {
                    _openingHours = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Writes the Receiver with default Newtonsoft settings and throws a
        /// JsonSerializationException if any of the three required properties is null.
        /// </summary>
        public string ToJson() 
        {
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        /// <summary>
        /// Deserializes into a new Receiver through its setters. Missing or null "name", "city" or
        /// "country" makes the call throw, while missing optional keys leave their properties null.
        /// </summary>
        public static Receiver FromJson(string data) 
        {
            return global::Newtonsoft.Json.JsonConvert.DeserializeObject<Receiver>(data);
        }
        
    #pragma warning disable 67

        /// <summary>
        /// Subscribers are notified only after a setter has changed a value. Deserialization
        /// happens before anyone can subscribe, so it raises nothing that can be observed.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
    #pragma warning restore 67

        /// <summary>
        /// The propertyName argument is filled in by the compiler from the calling setter. Because
        /// the method is virtual, a subclass can add behavior, but it must still call the base
        /// method for subscribers to be notified.
        /// </summary>
        protected virtual void RaisePropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Copying to a local makes the null check and the invocation use the same delegate,
            // even if subscribers change concurrently.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
