namespace UnifaunService.PreparedShipmentRequest
{
    #pragma warning disable 1591

        using System = global::System;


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

    #pragma warning restore 1591
}
