namespace UnifaunService.PreparedStoredShipmentRequest
{
    #pragma warning disable 1591

        using System = global::System;

        [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
        public class Anonymous3 : System.ComponentModel.INotifyPropertyChanged
        {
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
            private bool _additionalCarrierLabel;
            [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Always)]
            [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
            public string Id
            {
                get { return _id; }
                set 
                {
                    if (_id != value)
                    {
                        _id = value;
                        RaisePropertyChanged("Id");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("agentNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string AgentNo
            {
                get { return _agentNo; }
                set 
                {
                    if (_agentNo != value)
                    {
                        _agentNo = value;
                        RaisePropertyChanged("AgentNo");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("custNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string CustNo
            {
                get { return _custNo; }
                set 
                {
                    if (_custNo != value)
                    {
                        _custNo = value;
                        RaisePropertyChanged("CustNo");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("custNoIssuerCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string CustNoIssuerCode
            {
                get { return _custNoIssuerCode; }
                set 
                {
                    if (_custNoIssuerCode != value)
                    {
                        _custNoIssuerCode = value;
                        RaisePropertyChanged("CustNoIssuerCode");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("palletRegNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string PalletRegNo
            {
                get { return _palletRegNo; }
                set 
                {
                    if (_palletRegNo != value)
                    {
                        _palletRegNo = value;
                        RaisePropertyChanged("PalletRegNo");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("ediAddress", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string EdiAddress
            {
                get { return _ediAddress; }
                set 
                {
                    if (_ediAddress != value)
                    {
                        _ediAddress = value;
                        RaisePropertyChanged("EdiAddress");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("senderId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string SenderId
            {
                get { return _senderId; }
                set 
                {
                    if (_senderId != value)
                    {
                        _senderId = value;
                        RaisePropertyChanged("SenderId");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("bookingId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string BookingId
            {
                get { return _bookingId; }
                set 
                {
                    if (_bookingId != value)
                    {
                        _bookingId = value;
                        RaisePropertyChanged("BookingId");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("bookingOffice", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string BookingOffice
            {
                get { return _bookingOffice; }
                set 
                {
                    if (_bookingOffice != value)
                    {
                        _bookingOffice = value;
                        RaisePropertyChanged("BookingOffice");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("bookingEmail", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string BookingEmail
            {
                get { return _bookingEmail; }
                set 
                {
                    if (_bookingEmail != value)
                    {
                        _bookingEmail = value;
                        RaisePropertyChanged("BookingEmail");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("sourceCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string SourceCode
            {
                get { return _sourceCode; }
                set 
                {
                    if (_sourceCode != value)
                    {
                        _sourceCode = value;
                        RaisePropertyChanged("SourceCode");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("ediUserId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string EdiUserId
            {
                get { return _ediUserId; }
                set 
                {
                    if (_ediUserId != value)
                    {
                        _ediUserId = value;
                        RaisePropertyChanged("EdiUserId");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("ediPassword", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string EdiPassword
            {
                get { return _ediPassword; }
                set 
                {
                    if (_ediPassword != value)
                    {
                        _ediPassword = value;
                        RaisePropertyChanged("EdiPassword");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("ediKey", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string EdiKey
            {
                get { return _ediKey; }
                set 
                {
                    if (_ediKey != value)
                    {
                        _ediKey = value;
                        RaisePropertyChanged("EdiKey");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("externalIdentifier", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string ExternalIdentifier
            {
                get { return _externalIdentifier; }
                set 
                {
                    if (_externalIdentifier != value)
                    {
                        _externalIdentifier = value;
                        RaisePropertyChanged("ExternalIdentifier");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("priceEnquiry", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string PriceEnquiry
            {
                get { return _priceEnquiry; }
                set 
                {
                    if (_priceEnquiry != value)
                    {
                        _priceEnquiry = value;
                        RaisePropertyChanged("PriceEnquiry");
                    }
                }
            }

            /// <summary>
            /// Parameter for additional label printing for carrier label
            ///          example:
            ///          "additionalCarrierLabel" : true
            /// </summary>
            [Newtonsoft.Json.JsonProperty("additionalCarrierLabel", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public bool AdditionalCarrierLabel
            {
                get { return _additionalCarrierLabel; }
                set 
                {
                    if (_additionalCarrierLabel != value)
                    {
                        _additionalCarrierLabel = value;
                        RaisePropertyChanged("AdditionalCarrierLabel");
                    }
                }
            }

            public string ToJson() {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this);
            }

            public static Anonymous3 FromJson(string data) {
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Anonymous3>(data);
            }
            /// <summary>
            /// Occurs when a property value changes.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Raises the [PropertyChanged] event if needed.
            /// </summary>
            /// <param name="propertyName">The property name (optional).</param>
            protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
            {
                var handler = PropertyChanged;
                if (handler != null)  
                    handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
        public class TaxPayer : System.ComponentModel.INotifyPropertyChanged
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
            /// <summary>
            /// example:
            ///          "quickId" : "5725680262"
            /// </summary>
            [Newtonsoft.Json.JsonProperty("quickId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string QuickId
            {
                get { return _quickId; }
                set 
                {
                    if (_quickId != value)
                    {
                        _quickId = value;
                        RaisePropertyChanged("QuickId");
                    }
                }
            }

            /// <summary>
            /// example:
            ///          "orgNo" : "1234567890"
            /// </summary>
            [Newtonsoft.Json.JsonProperty("orgNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string OrgNo
            {
                get { return _orgNo; }
                set 
                {
                    if (_orgNo != value)
                    {
                        _orgNo = value;
                        RaisePropertyChanged("OrgNo");
                    }
                }
            }

            /// <summary>
            /// example:
            ///          "vatNo" : "SE1234567890"
            /// </summary>
            [Newtonsoft.Json.JsonProperty("vatNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string VatNo
            {
                get { return _vatNo; }
                set 
                {
                    if (_vatNo != value)
                    {
                        _vatNo = value;
                        RaisePropertyChanged("VatNo");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("name", Required = Newtonsoft.Json.Required.Always)]
            [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
            public string Name
            {
                get { return _name; }
                set 
                {
                    if (_name != value)
                    {
                        _name = value;
                        RaisePropertyChanged("Name");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("address1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string Address1
            {
                get { return _address1; }
                set 
                {
                    if (_address1 != value)
                    {
                        _address1 = value;
                        RaisePropertyChanged("Address1");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("address2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string Address2
            {
                get { return _address2; }
                set 
                {
                    if (_address2 != value)
                    {
                        _address2 = value;
                        RaisePropertyChanged("Address2");
                    }
                }
            }

            /// <summary>
            /// example:
            ///          "zipcode" : "15248"
            /// </summary>
            [Newtonsoft.Json.JsonProperty("zipcode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string Zipcode
            {
                get { return _zipcode; }
                set 
                {
                    if (_zipcode != value)
                    {
                        _zipcode = value;
                        RaisePropertyChanged("Zipcode");
                    }
                }
            }

            /// <summary>
            /// example:
            ///          "city" : "Södertälje"
            /// </summary>
            [Newtonsoft.Json.JsonProperty("city", Required = Newtonsoft.Json.Required.Always)]
            [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
            public string City
            {
                get { return _city; }
                set 
                {
                    if (_city != value)
                    {
                        _city = value;
                        RaisePropertyChanged("City");
                    }
                }
            }

            /// <summary>
            /// example:
            ///          "state" : "SE"
            /// </summary>
            [Newtonsoft.Json.JsonProperty("state", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string State
            {
                get { return _state; }
                set 
                {
                    if (_state != value)
                    {
                        _state = value;
                        RaisePropertyChanged("State");
                    }
                }
            }

            /// <summary>
            /// example:
            ///          "country" : "SE"
            /// </summary>
            [Newtonsoft.Json.JsonProperty("country", Required = Newtonsoft.Json.Required.Always)]
            [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
            public string Country
            {
                get { return _country; }
                set 
                {
                    if (_country != value)
                    {
                        _country = value;
                        RaisePropertyChanged("Country");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("contact", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string Contact
            {
                get { return _contact; }
                set 
                {
                    if (_contact != value)
                    {
                        _contact = value;
                        RaisePropertyChanged("Contact");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("phone", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string Phone
            {
                get { return _phone; }
                set 
                {
                    if (_phone != value)
                    {
                        _phone = value;
                        RaisePropertyChanged("Phone");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("fax", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string Fax
            {
                get { return _fax; }
                set 
                {
                    if (_fax != value)
                    {
                        _fax = value;
                        RaisePropertyChanged("Fax");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("email", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string Email
            {
                get { return _email; }
                set 
                {
                    if (_email != value)
                    {
                        _email = value;
                        RaisePropertyChanged("Email");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("mobile", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string Mobile
            {
                get { return _mobile; }
                set 
                {
                    if (_mobile != value)
                    {
                        _mobile = value;
                        RaisePropertyChanged("Mobile");
                    }
                }
            }

            /// <summary>
            /// example:
            ///          "doorCode" : "89-1233"
            /// </summary>
            [Newtonsoft.Json.JsonProperty("doorCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string DoorCode
            {
                get { return _doorCode; }
                set 
                {
                    if (_doorCode != value)
                    {
                        _doorCode = value;
                        RaisePropertyChanged("DoorCode");
                    }
                }
            }

            /// <summary>
            /// example:
            ///          "serviceType" : "unstacked"
            /// </summary>
            [Newtonsoft.Json.JsonProperty("serviceType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string ServiceType
            {
                get { return _serviceType; }
                set 
                {
                    if (_serviceType != value)
                    {
                        _serviceType = value;
                        RaisePropertyChanged("ServiceType");
                    }
                }
            }

            /// <summary>
            /// example:
            ///          "serviceCode" : "unstacked0"
            /// </summary>
            [Newtonsoft.Json.JsonProperty("serviceCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string ServiceCode
            {
                get { return _serviceCode; }
                set 
                {
                    if (_serviceCode != value)
                    {
                        _serviceCode = value;
                        RaisePropertyChanged("ServiceCode");
                    }
                }
            }

            /// <summary>
            /// example:
            ///          "openingHours" : "11-17, Tel:17:00-18:00"
            /// </summary>
            [Newtonsoft.Json.JsonProperty("openingHours", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string OpeningHours
            {
                get { return _openingHours; }
                set 
                {
                    if (_openingHours != value)
                    {
                        _openingHours = value;
                        RaisePropertyChanged("OpeningHours");
                    }
                }
            }

            public string ToJson() {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this);
            }

            public static TaxPayer FromJson(string data) {
                return Newtonsoft.Json.JsonConvert.DeserializeObject<TaxPayer>(data);
            }
            /// <summary>
            /// Occurs when a property value changes.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Raises the [PropertyChanged] event if needed.
            /// </summary>
            /// <param name="propertyName">The property name (optional).</param>
            protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
            {
                var handler = PropertyChanged;
                if (handler != null)  
                    handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
        public class Anonymous4 : System.ComponentModel.INotifyPropertyChanged
        {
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
            private bool _additionalCarrierLabel;
            /// <summary>
            /// a unique id for this request that is user defined.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Always)]
            [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
            public string Id
            {
                get { return _id; }
                set 
                {
                    if (_id != value)
                    {
                        _id = value;
                        RaisePropertyChanged("Id");
                    }
                }
            }

            /// <summary>
            /// example:
            ///          "agentNo" : "9200066"
            /// </summary>
            [Newtonsoft.Json.JsonProperty("agentNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string AgentNo
            {
                get { return _agentNo; }
                set 
                {
                    if (_agentNo != value)
                    {
                        _agentNo = value;
                        RaisePropertyChanged("AgentNo");
                    }
                }
            }

            /// <summary>
            /// example:
            ///          "custNo" : "001"
            /// </summary>
            [Newtonsoft.Json.JsonProperty("custNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string CustNo
            {
                get { return _custNo; }
                set 
                {
                    if (_custNo != value)
                    {
                        _custNo = value;
                        RaisePropertyChanged("CustNo");
                    }
                }
            }

            /// <summary>
            /// example:
            ///          "custNoIssuerCode" : "V"
            /// </summary>
            [Newtonsoft.Json.JsonProperty("custNoIssuerCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string CustNoIssuerCode
            {
                get { return _custNoIssuerCode; }
                set 
                {
                    if (_custNoIssuerCode != value)
                    {
                        _custNoIssuerCode = value;
                        RaisePropertyChanged("CustNoIssuerCode");
                    }
                }
            }

            /// <summary>
            /// example:
            ///          "palletRegNo" : "ABC11"
            /// </summary>
            [Newtonsoft.Json.JsonProperty("palletRegNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string PalletRegNo
            {
                get { return _palletRegNo; }
                set 
                {
                    if (_palletRegNo != value)
                    {
                        _palletRegNo = value;
                        RaisePropertyChanged("PalletRegNo");
                    }
                }
            }

            /// <summary>
            /// example:
            ///          "ediAddress" : "0000000005"
            /// </summary>
            [Newtonsoft.Json.JsonProperty("ediAddress", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string EdiAddress
            {
                get { return _ediAddress; }
                set 
                {
                    if (_ediAddress != value)
                    {
                        _ediAddress = value;
                        RaisePropertyChanged("EdiAddress");
                    }
                }
            }

            /// <summary>
            /// example:
            ///          "senderId" : "9200066"
            /// </summary>
            [Newtonsoft.Json.JsonProperty("senderId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string SenderId
            {
                get { return _senderId; }
                set 
                {
                    if (_senderId != value)
                    {
                        _senderId = value;
                        RaisePropertyChanged("SenderId");
                    }
                }
            }

            /// <summary>
            /// example:
            ///          "bookingId" : "SS111"
            /// </summary>
            [Newtonsoft.Json.JsonProperty("bookingId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string BookingId
            {
                get { return _bookingId; }
                set 
                {
                    if (_bookingId != value)
                    {
                        _bookingId = value;
                        RaisePropertyChanged("BookingId");
                    }
                }
            }

            /// <summary>
            /// example:
            ///          "bookingOffice" : "Stockholm"
            /// </summary>
            [Newtonsoft.Json.JsonProperty("bookingOffice", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string BookingOffice
            {
                get { return _bookingOffice; }
                set 
                {
                    if (_bookingOffice != value)
                    {
                        _bookingOffice = value;
                        RaisePropertyChanged("BookingOffice");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("bookingEmail", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string BookingEmail
            {
                get { return _bookingEmail; }
                set 
                {
                    if (_bookingEmail != value)
                    {
                        _bookingEmail = value;
                        RaisePropertyChanged("BookingEmail");
                    }
                }
            }

            /// <summary>
            /// example:
            ///          "sourceCode" : "SL"
            /// </summary>
            [Newtonsoft.Json.JsonProperty("sourceCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string SourceCode
            {
                get { return _sourceCode; }
                set 
                {
                    if (_sourceCode != value)
                    {
                        _sourceCode = value;
                        RaisePropertyChanged("SourceCode");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("ediUserId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string EdiUserId
            {
                get { return _ediUserId; }
                set 
                {
                    if (_ediUserId != value)
                    {
                        _ediUserId = value;
                        RaisePropertyChanged("EdiUserId");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("ediPassword", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string EdiPassword
            {
                get { return _ediPassword; }
                set 
                {
                    if (_ediPassword != value)
                    {
                        _ediPassword = value;
                        RaisePropertyChanged("EdiPassword");
                    }
                }
            }

            [Newtonsoft.Json.JsonProperty("ediKey", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string EdiKey
            {
                get { return _ediKey; }
                set 
                {
                    if (_ediKey != value)
                    {
                        _ediKey = value;
                        RaisePropertyChanged("EdiKey");
                    }
                }
            }

            /// <summary>
            /// example:
            ///          "externalIdentifier" : "SELDIR12345"
            /// </summary>
            [Newtonsoft.Json.JsonProperty("externalIdentifier", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string ExternalIdentifier
            {
                get { return _externalIdentifier; }
                set 
                {
                    if (_externalIdentifier != value)
                    {
                        _externalIdentifier = value;
                        RaisePropertyChanged("ExternalIdentifier");
                    }
                }
            }

            /// <summary>
            /// example:
            ///          "priceEnquiry" : "N"
            /// </summary>
            [Newtonsoft.Json.JsonProperty("priceEnquiry", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string PriceEnquiry
            {
                get { return _priceEnquiry; }
                set 
                {
                    if (_priceEnquiry != value)
                    {
                        _priceEnquiry = value;
                        RaisePropertyChanged("PriceEnquiry");
                    }
                }
            }

            /// <summary>
            /// Parameter for additional label printing for carrier label
            ///          example:
            ///          "additionalCarrierLabel" : true
            /// </summary>
            [Newtonsoft.Json.JsonProperty("additionalCarrierLabel", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public bool AdditionalCarrierLabel
            {
                get { return _additionalCarrierLabel; }
                set 
                {
                    if (_additionalCarrierLabel != value)
                    {
                        _additionalCarrierLabel = value;
                        RaisePropertyChanged("AdditionalCarrierLabel");
                    }
                }
            }

            public string ToJson() {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this);
            }

            public static Anonymous4 FromJson(string data) {
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Anonymous4>(data);
            }
            /// <summary>
            /// Occurs when a property value changes.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Raises the [PropertyChanged] event if needed.
            /// </summary>
            /// <param name="propertyName">The property name (optional).</param>
            protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
            {
                var handler = PropertyChanged;
                if (handler != null)  
                    handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

    #pragma warning restore 1591
}
