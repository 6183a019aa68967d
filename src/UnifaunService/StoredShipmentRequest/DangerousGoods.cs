/*
 * Two classes map JSON objects to plain properties and back, and tell listeners when a property
 * value really changes. Each property reads and writes its own private field, and its setter
 * raises PropertyChanged only after storing a value that differs from the old one. ToJson and
 * FromJson pass whole objects through Newtonsoft.Json with default settings, so the JsonProperty
 * attributes alone decide which keys must be present, which may be null and which are left out on
 * output. The two classes share no state, and the only ordering rule is that a listener must
 * subscribe before a change to see it.
 */
namespace UnifaunService.StoredShipmentRequest {
    using System = global::System;

#pragma warning disable // Disable all warnings

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public partial class Anonymous8 : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// These fields are the whole state of an Anonymous8, and each is touched only by its own
        /// property. Until assigned, strings are null and doubles and bools are 0 and false; that
        /// matters for output, because null strings can be left out of ToJson while numbers and
        /// bools are always written.
        /// </summary>
        private string _id;
        private double _amount;
        private string _account;
        private string _accountType;
        private string _bank;
        private string _currencyCode;
        private string _custNo;
        private string _custNoIssuerCode;
        private string _misc;
        private string _miscType;
        private string _contact;
        private string _reference;
        private string _referenceType;
        private double _tempMin;
        private double _tempMax;
        private string _email;
        private string _text1;
        private string _text2;
        private string _text3;
        private string _text4;
        private string _text5;
        private string _text6;
        private string _text7;
        private string _text8;
        private string _text9;
        private string _text10;
        private double _length;
        private double _width;
        private string _declarant;
        private bool _passengerFlight;
        private bool _cargoFlight;
        private string _documentType;
        private string _date;
        private string _timeFrom;
        private string _timeTo;
        private bool _confirmation;
        private string _confirmationMisc;

        /// <summary>
        /// Required.Always makes FromJson throw a JsonSerializationException when "id" is missing
        /// or null. It also makes ToJson throw when Id is null, so a freshly built instance cannot
        /// be serialized until Id is set. The DataAnnotations Required is checked only when a
        /// validator runs over the object. It rejects null and accepts "", and the setter itself
        /// accepts either.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string Id {
            get { return _id; }
            set {
                // The guard uses string equality, so assigning an equal string, even as a
                // different instance, stores nothing and raises no event.
                if (_id != value) {
                    _id = value;
                    // CallerMemberName fills in "Id", the C# property name, not the JSON key "id",
                    // so listeners that filter by name must use C# names.
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// DisallowNull with NullValueHandling.Ignore lets the "amount" key be absent, leaving
        /// Amount at 0, but a JSON null for it makes FromJson throw. Ignore only drops null values,
        /// and a double is never null, so ToJson always writes the key, e.g. "amount":0.0 when it
        /// was never set. The Range attribute is enforced only by a DataAnnotations validator, and
        /// the setter stores negative values as given.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("amount", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, int.MaxValue)]
        public double Amount {
            get { return _amount; }
            set {
                // Doubles compare numerically here. NaN is unequal to itself, so assigning NaN to
                // a property that already holds NaN stores it again and raises again. 0.0 and -0.0
                // compare equal, so switching between them keeps the old value and raises nothing.
                if (_amount != value) {
                    _amount = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// Because of NullValueHandling.Ignore, a null Account is left out of ToJson output rather
        /// than written as null, and reading that output back leaves Account null again. An empty
        /// string is not null, so it is written as "account":"".
        /// </summary>
        [Newtonsoft.Json.JsonProperty("account", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Account {
            get { return _account; }
            set {
                if (_account != value) {
                    _account = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("accountType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AccountType {
            get { return _accountType; }
            set {
                if (_accountType != value) {
                    _accountType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("bank", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Bank {
            get { return _bank; }
            set {
                if (_bank != value) {
                    _bank = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("currencyCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CurrencyCode {
            get { return _currencyCode; }
            set {
                if (_currencyCode != value) {
                    _currencyCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("custNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustNo {
            get { return _custNo; }
            set {
                if (_custNo != value) {
                    _custNo = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("custNoIssuerCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustNoIssuerCode {
            get { return _custNoIssuerCode; }
            set {
                if (_custNoIssuerCode != value) {
                    _custNoIssuerCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("misc", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Misc {
            get { return _misc; }
            set {
                if (_misc != value) {
                    _misc = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("miscType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MiscType {
            get { return _miscType; }
            set {
                if (_miscType != value) {
                    _miscType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("contact", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Contact {
            get { return _contact; }
            set {
                if (_contact != value) {
                    _contact = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("reference", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Reference {
            get { return _reference; }
            set {
                if (_reference != value) {
                    _reference = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("referenceType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReferenceType {
            get { return _referenceType; }
            set {
                if (_referenceType != value) {
                    _referenceType = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// TempMin and TempMax carry no Range attribute, and this class checks no relation between
        /// them. Negative values and a minimum above the maximum are both stored and serialized as
        /// given.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tempMin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double TempMin {
            get { return _tempMin; }
            set {
                if (_tempMin != value) {
                    _tempMin = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("tempMax", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double TempMax {
            get { return _tempMax; }
            set {
                if (_tempMax != value) {
                    _tempMax = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("email", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Email {
            get { return _email; }
            set {
                if (_email != value) {
                    _email = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// Text1 through Text10 are ten independent strings that follow the same null-omitting
        /// rule. Nothing here ties one to another or limits their length.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("text1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Text1 {
            get { return _text1; }
            set {
                if (_text1 != value) {
                    _text1 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("text2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Text2 {
            get { return _text2; }
            set {
                if (_text2 != value) {
                    _text2 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("text3", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Text3 {
            get { return _text3; }
            set {
                if (_text3 != value) {
                    _text3 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("text4", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Text4 {
            get { return _text4; }
            set {
                if (_text4 != value) {
                    _text4 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("text5", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Text5 {
            get { return _text5; }
            set {
                if (_text5 != value) {
                    _text5 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("text6", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Text6 {
            get { return _text6; }
            set {
                if (_text6 != value) {
                    _text6 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("text7", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Text7 {
            get { return _text7; }
            set {
                if (_text7 != value) {
                    _text7 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("text8", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Text8 {
            get { return _text8; }
            set {
                if (_text8 != value) {
                    _text8 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("text9", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Text9 {
            get { return _text9; }
            set {
                if (_text9 != value) {
                    _text9 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("text10", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Text10 {
            get { return _text10; }
            set {
                if (_text10 != value) {
                    _text10 = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// Length and Width have the same Range attribute as Amount, so their limits are checked
        /// only by a validator and never by the setters.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("length", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, int.MaxValue)]
        public double Length {
            get { return _length; }
            set {
                if (_length != value) {
                    _length = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("width", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, int.MaxValue)]
        public double Width {
            get { return _width; }
            set {
                if (_width != value) {
                    _width = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("declarant", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Declarant {
            get { return _declarant; }
            set {
                if (_declarant != value) {
                    _declarant = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// For the bool properties, a missing key leaves false in place, so after FromJson an
        /// absent key and an explicit false look the same. ToJson always writes them as true or
        /// false.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("passengerFlight", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool PassengerFlight {
            get { return _passengerFlight; }
            set {
                if (_passengerFlight != value) {
                    _passengerFlight = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("cargoFlight", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool CargoFlight {
            get { return _cargoFlight; }
            set {
                if (_cargoFlight != value) {
                    _cargoFlight = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("documentType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DocumentType {
            get { return _documentType; }
            set {
                if (_documentType != value) {
                    _documentType = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// Date, TimeFrom and TimeTo are kept as plain strings. No format is parsed or checked, so
        /// any text is stored and written back unchanged.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("date", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Date {
            get { return _date; }
            set {
                if (_date != value) {
                    _date = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("timeFrom", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TimeFrom {
            get { return _timeFrom; }
            set {
                if (_timeFrom != value) {
                    _timeFrom = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("timeTo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TimeTo {
            get { return _timeTo; }
            set {
                if (_timeTo != value) {
                    _timeTo = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// A missing "confirmation" key reads as false, and ToJson always writes this key.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("confirmation", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool Confirmation {
            get { return _confirmation; }
            set {
                if (_confirmation != value) {
                    _confirmation = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// Required.AllowNull inverts the pattern of the other optional keys. FromJson throws when
        /// "confirmationMisc" is absent but accepts null, and NullValueHandling.Include makes
        /// ToJson write "confirmationMisc":null. For example, FromJson("{\"id\":\"a\"}") throws,
        /// while FromJson("{\"id\":\"a\",\"confirmationMisc\":null}") succeeds with Amount 0 and
        /// every other string null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("confirmationMisc", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        public string ConfirmationMisc {
            get { return _confirmationMisc; }
            set {
            // Same guard as the other setters, so assigning null twice raises PropertyChanged only
            // the first time.
            if (_confirmationMisc != value) {
                _confirmationMisc = value;
                RaisePropertyChanged();
            }
        }
        }

        /// <summary>
        /// ToJson serializes with the default settings, including JsonConvert.DefaultSettings if
        /// the program sets them, so the output has no indentation and lists keys in property
        /// declaration order. It throws while Id is null, and any null string except
        /// ConfirmationMisc is left out.
        /// </summary>
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// FromJson builds a new instance through the property setters and does not update an
        /// existing one. Keys without a matching property are skipped under the default settings,
        /// and the required keys are id and confirmationMisc. The setters raise events while the
        /// object is being filled, but no handler can be attached yet, so nothing is observed.
        /// </summary>
        public static Anonymous8 FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Anonymous8>(data);
        }

        /// <summary>
        /// One event carries every property change. Construction and FromJson raise nothing
        /// visible, so a listener sees only assignments made after it subscribes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The method is virtual, so a derived class can intercept every notification; each setter
        /// calls it only after its field is updated. Because of CallerMemberName, callers pass no
        /// argument.
        /// </summary>
        protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the check and the call cannot turn the field null under the invocation.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public partial class DangerousGoods : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// These fields are the whole state of a DangerousGoods. Unlike Anonymous8, no key is
        /// required, so FromJson("{}") succeeds with every string null and every number and bool at
        /// its default. Calling ToJson on that object writes only the value-type keys:
        /// {"netWeight":0.0,"netVolume":0.0,"limitedQuantities":false,"quantity":0.0}.
        /// </summary>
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

        /// <summary>
        /// All properties of this class share the DisallowNull and Ignore rule, so a JSON null for
        /// any key, unCode included, makes FromJson throw, while leaving the key out is accepted.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("unCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UnCode {
            get { return _unCode; }
            set {
                // As in Anonymous8, an equal string stores nothing and raises no event.
                if (_unCode != value) {
                    _unCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("hazardCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HazardCode {
            get { return _hazardCode; }
            set {
                if (_hazardCode != value) {
                    _hazardCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("packageCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PackageCode {
            get { return _packageCode; }
            set {
                if (_packageCode != value) {
                    _packageCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("packageType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PackageType {
            get { return _packageType; }
            set {
                if (_packageType != value) {
                    _packageType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("description", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description {
            get { return _description; }
            set {
                if (_description != value) {
                    _description = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// The code and description strings are stored as free text. No lookup, pattern or length
        /// check is applied to values such as AdrClass, Ems or TrCode.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("technicalDescr", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TechnicalDescr {
            get { return _technicalDescr; }
            set {
                if (_technicalDescr != value) {
                    _technicalDescr = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("adrClass", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AdrClass {
            get { return _adrClass; }
            set {
                if (_adrClass != value) {
                    _adrClass = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("mpCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MpCode {
            get { return _mpCode; }
            set {
                if (_mpCode != value) {
                    _mpCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("ems", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Ems {
            get { return _ems; }
            set {
                if (_ems != value) {
                    _ems = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("note", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Note {
            get { return _note; }
            set {
                if (_note != value) {
                    _note = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// NetWeight and NetVolume have no Range attribute, unlike Amount in Anonymous8, so even a
        /// DataAnnotations validator accepts negative values here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("netWeight", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double NetWeight {
            get { return _netWeight; }
            set {
                if (_netWeight != value) {
                    _netWeight = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("netVolume", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double NetVolume {
            get { return _netVolume; }
            set {
                if (_netVolume != value) {
                    _netVolume = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("trCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TrCode {
            get { return _trCode; }
            set {
                if (_trCode != value) {
                    _trCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// FlashPoint is a string, not a number, so whatever text is given, units included, is kept
        /// verbatim and never compared numerically.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("flashPoint", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FlashPoint {
            get { return _flashPoint; }
            set {
                if (_flashPoint != value) {
                    _flashPoint = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// An absent "limitedQuantities" key and an explicit false give the same result after
        /// FromJson.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("limitedQuantities", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool LimitedQuantities {
            get { return _limitedQuantities; }
            set {
                if (_limitedQuantities != value) {
                    _limitedQuantities = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("separation", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Separation {
            get { return _separation; }
            set {
                if (_separation != value) {
                    _separation = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// Quantity is a double, so fractional values are kept, and no lower bound is attached to
        /// it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("quantity", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double Quantity {
            get { return _quantity; }
            set {
                if (_quantity != value) {
                    _quantity = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// Unlike Anonymous8.ToJson, this method has no required key that can make it throw for a
        /// null value. Null strings are simply left out of the output.
        /// </summary>
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Like Anonymous8.FromJson, this returns a new object that has no listeners. Its only
        /// rejection from the attributes is an explicit null, since no key is required.
        /// </summary>
        public static DangerousGoods FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<DangerousGoods>(data);
        }

        /// <summary>
        /// This event belongs to each DangerousGoods instance. Subscribing to an Anonymous8 does
        /// not report changes made here.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same notification pattern as in Anonymous8. The name passed is the C# property name,
        /// e.g. "UnCode" rather than "unCode".
        /// </summary>
        protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // The local copy keeps the null check and the call on the same delegate even if
            // handlers change concurrently.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
#pragma warning restore  // Warnings were disabled
