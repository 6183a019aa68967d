/*
 * Defines three JSON data shapes, Agent, ReturnPart and FreightPayer, which carry the same
 * nineteen string fields for a party's identity, address, contact details, service and opening
 * hours. Json.NET turns each one into JSON and back through a ToJson/FromJson pair, and the
 * attributes on each property decide which keys may be missing or null. Every setter stores the
 * new value and raises PropertyChanged only when the value really differs, so UI bindings or other
 * listeners see each actual edit once. The classes differ only in how strictly name, city and
 * country are required, and Agent is the most lenient of the three.
 */
using System = global::System;

namespace UnifaunService.StoredShipmentRequest
{
    /// <summary>
    /// Agent holds one party's details with every field optional at the object level. Name, city
    /// and country are only stricter in that the JSON keys must appear when reading. Instances
    /// share no state. Each object keeps its own backing fields and its own PropertyChanged
    /// subscribers, so two Agents never affect each other.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Agent : global::System.ComponentModel.INotifyPropertyChanged 
    {
        /// <summary>
        /// Backing fields start as null, which stands for "not set". With NullValueHandling.Ignore
        /// on most properties, a field left null is simply left out of the output of ToJson.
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
        /// DisallowNull allows the "quickId" key to be missing when reading, but an explicit null
        /// value makes Json.NET throw a JsonSerializationException. NullValueHandling.Ignore means
        /// a null QuickId is skipped when writing rather than written as null. This is why most
        /// fields in these classes can be left unset without breaking a round trip.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("quickId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string QuickId
        {
            get { return _quickId; }
            set 
            {
                // String != compares by value, so assigning an equal string, or null over null,
                // changes nothing and raises no event. For example, setting QuickId to "A1" twice
                // notifies listeners only the first time. This keeps two-way bindings from looping
                // on their own writes.
                if (_quickId != value)
                {
                    _quickId = value;
                    // The caller's name is passed in automatically, so listeners receive
                    // "QuickId", the C# property name, not the JSON key "quickId". Renaming the
                    // property changes the name that listeners see.
                    RaisePropertyChanged();
                }
            }
        }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("orgNo", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("vatNo", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
        /// AllowNull makes Json.NET insist that the "name" key exists in the JSON being read, but
        /// it may hold null. Because NullValueHandling.Ignore also applies, a null Name is left out
        /// when writing. The DataAnnotations Required attribute has no effect on the setter or on
        /// Json.NET. It only matters to a validator such as Validator.TryValidateObject, which
        /// rejects null but accepts "" because AllowEmptyStrings is true.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("name", Required = global::Newtonsoft.Json.Required.AllowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("address1", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("address2", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("zipcode", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
        /// City follows the same rules as Name. The "city" key must be present when reading, its
        /// value may be null, it is left out when null on writing, and it fails DataAnnotations
        /// validation only when null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("city", Required = global::Newtonsoft.Json.Required.AllowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("state", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
        /// Country uses the same AllowNull and empty-string-allowed rules as Name and City. Agent
        /// has no other properties with a required key.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("country", Required = global::Newtonsoft.Json.Required.AllowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("contact", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("phone", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("fax", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("email", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("mobile", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("doorCode", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("serviceType", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("serviceCode", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("openingHours", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
        /// Serializes with Json.NET's default settings, so the output is compact JSON using the
        /// camelCase keys named in the attributes. Properties that are null and marked
        /// NullValueHandling.Ignore are omitted. An Agent with only Name = "X" set, for example,
        /// produces {"name":"X"}.
        /// </summary>
        public string ToJson() {
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        /// <summary>
        /// Json.NET builds a new Agent and fills it through the public setters. No one can
        /// subscribe until this method returns, so the PropertyChanged calls made during filling
        /// reach no listener. With default settings, unknown keys are ignored. A missing "name",
        /// "city" or "country" key, or an explicit null for any DisallowNull key, raises a
        /// JsonSerializationException instead of returning a partial object.
        /// </summary>
        public static Agent FromJson(string data) {
            return global::Newtonsoft.Json.JsonConvert.DeserializeObject<Agent>(data);
        }
    
        /// <summary>
        /// Listeners subscribe here to hear about edits. The event is raised only from
        /// RaisePropertyChanged, and only after the new value has been stored, so a handler that
        /// reads the property sees the updated value.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        /// <summary>
        /// Derived classes can override this to intercept every change notification in one place.
        /// It is protected and virtual, and every setter goes through it. Passing a name explicitly
        /// bypasses the caller-name default, so a derived class could also announce a change to a
        /// different property.
        /// </summary>
        protected virtual void RaisePropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Copying the delegate first means a subscriber removed on another thread between the
            // null check and the call cannot cause a NullReferenceException. Handlers then run
            // synchronously on the thread that called the setter.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// ReturnPart has exactly the same fields and change-notification behavior as Agent. The
    /// difference is that name, city and country are strictly required both when reading and when
    /// writing. Code that copies values between an Agent and a ReturnPart must therefore supply
    /// those three before calling ToJson on the ReturnPart.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class ReturnPart : global::System.ComponentModel.INotifyPropertyChanged 
    {
        /// <summary>
        /// Backing fields are independent of Agent's, even though the shapes match. Copying between
        /// the classes is a field-by-field assignment, and each assignment raises its own change
        /// event.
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
        /// Like the other optional fields here, quickId may be absent from the JSON being read but
        /// not explicitly null. It is dropped from output when null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("quickId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string QuickId
        {
            get { return _quickId; }
            set 
            {
                // The equality guard means that repeatedly assigning the same value from a form or
                // a mapping loop costs nothing and notifies no one.
                if (_quickId != value)
                {
                    _quickId = value;
                    RaisePropertyChanged();
                }
            }
        }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("orgNo", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("vatNo", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
        /// Always means the "name" key must be present and non-null when FromJson reads it. Because
        /// no NullValueHandling is given, ToJson also throws a JsonSerializationException while
        /// Name is still null. An empty string passes both Json.NET and the DataAnnotations check,
        /// so "" is the smallest value that lets a ReturnPart serialize.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("name", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string Name
        {
            get { return _name; }
            set 
            {
                // Changing Name from null to "" counts as a change and raises an event, because
                // null and the empty string are different values to !=.
                if (_name != value)
                {
                    _name = value;
                    RaisePropertyChanged();
                }
            }
        }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("address1", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("address2", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("zipcode", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
        /// City is strictly required in the same way as Name. A ReturnPart with City left null
        /// cannot be written by ToJson or read back from JSON that lacks "city".
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("city", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("state", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
        /// Country completes the three strictly required fields. Together with Name and City, it
        /// must be non-null before ToJson succeeds, while the other sixteen properties may stay
        /// null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("country", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string Country
        {
            get { return _country; }
            set 
            {
                if (_country != value)
                {
                    // The value is stored before the event is raised, so handlers that read
                    // Country back see the new value.
                    _country = value;
                    RaisePropertyChanged();
                }
            }
        }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("contact", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("phone", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("fax", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("email", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("mobile", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("doorCode", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("serviceType", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("serviceCode", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("openingHours", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
        /// Succeeds only when Name, City and Country are all non-null. For example, Name = "A",
        /// City = "B", Country = "C" with nothing else set gives
        /// {"name":"A","city":"B","country":"C"}. Leaving any of the three null throws instead of
        /// producing partial JSON.
        /// </summary>
        public string ToJson() {
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        /// <summary>
        /// Rejects input that lacks any of "name", "city" or "country", or that sets one of them to
        /// null. An explicit null for any other key also causes an exception. Keys that the class
        /// does not declare are ignored under the default settings.
        /// </summary>
        public static ReturnPart FromJson(string data) {
            return global::Newtonsoft.Json.JsonConvert.DeserializeObject<ReturnPart>(data);
        }
    
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        /// <summary>
        /// Behaves exactly like Agent's notifier. Each class has its own copy, so overriding it in
        /// a subclass of ReturnPart does not affect Agent or FreightPayer.
        /// </summary>
        protected virtual void RaisePropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // The local copy protects against a handler list that changes concurrently between the
            // check and the call.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// FreightPayer repeats the ReturnPart rules exactly. Its nineteen string fields are optional
    /// except name, city and country, which must be non-null both to serialize and to deserialize.
    /// Each instance raises change notifications only for real value changes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class FreightPayer : global::System.ComponentModel.INotifyPropertyChanged 
    {
        /// <summary>
        /// Fields default to null, and all nineteen are independent string slots with no checks on
        /// format or length in the setters.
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("quickId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string QuickId
        {
            get { return _quickId; }
            set 
            {
                // Compares by value, so replacing "Q1" with a different string instance that also
                // holds "Q1" raises no notification.
                if (_quickId != value)
                {
                    _quickId = value;
                    RaisePropertyChanged();
                }
            }
        }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("orgNo", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("vatNo", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
        /// Always here makes a non-null Name mandatory at both ends of the JSON conversion. The
        /// DataAnnotations attribute still lets a validator accept the empty string.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("name", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("address1", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("address2", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("zipcode", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
        /// City is strictly required, like Name. Setting it to null is allowed by the setter, but
        /// the next ToJson call will throw.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("city", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("state", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
        /// Country has the same strict requirement, so all three of Name, City and Country must be
        /// set before a FreightPayer is serialized.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("country", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("contact", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("phone", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("fax", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("email", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("mobile", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("doorCode", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("serviceType", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("serviceCode", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("openingHours", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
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
        /// Uses default Json.NET settings. Null optional fields disappear from the output, and a
        /// null Name, City or Country makes the call throw a JsonSerializationException.
        /// </summary>
        public string ToJson() {
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        /// <summary>
        /// Returns a fully populated FreightPayer or throws. Missing or null required keys, or
        /// explicit nulls on DisallowNull keys, all abort deserialization. Input of the literal
        /// JSON null yields a null reference rather than an object, so callers that accept
        /// arbitrary text should check the result.
        /// </summary>
        public static FreightPayer FromJson(string data) {
            return global::Newtonsoft.Json.JsonConvert.DeserializeObject<FreightPayer>(data);
        }
    
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        /// <summary>
        /// Every FreightPayer setter calls this after storing its value. Overrides must still raise
        /// the event, or bindings stop updating.
        /// </summary>
        protected virtual void RaisePropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Taking a snapshot of the delegate keeps the null check and the call consistent even
            // if subscribers change on another thread.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
