


namespace UnifaunService.ShipmentRequest
{
    using System = global::System;
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class ReturnPart : System.ComponentModel.INotifyPropertyChanged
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

        [Newtonsoft.Json.JsonProperty("quickId", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string QuickId
        {
            get { return _quickId; }

            set
            {
                if (_quickId != (value))
                {
                    _quickId = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>Organisation number.</summary>
        [Newtonsoft.Json.JsonProperty("orgNo", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OrgNo
        {
            get { return _orgNo; }

            set
            {
                if (_orgNo != (value))
                {
                    _orgNo = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>VAT number.</summary>
        [Newtonsoft.Json.JsonProperty("vatNo", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string VatNo
        {
            get { return _vatNo; }

            set
            {
                if (_vatNo != (value))
                {
                    _vatNo = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>The returnPart name.</summary>
        [Newtonsoft.Json.JsonProperty("name", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string Name
        {
            get { return _name; }

            set
            {
                if (_name != (value))
                {
                    _name = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>Address line 1.</summary>
        [Newtonsoft.Json.JsonProperty("address1", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address1
        {
            get { return _address1; }

            set
            {
                if (_address1 != (value))
                {
                    _address1 = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>Address line 2.</summary>
        [Newtonsoft.Json.JsonProperty("address2", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address2
        {
            get { return _address2; }

            set
            {
                if (_address2 != (value))
                {
                    _address2 = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>Zip code, postal code.</summary>
        [Newtonsoft.Json.JsonProperty("zipcode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Zipcode
        {
            get { return _zipcode; }

            set
            {
                if (_zipcode != (value))
                {
                    _zipcode = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>City.</summary>
        [Newtonsoft.Json.JsonProperty("city", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string City
        {
            get { return _city; }

            set
            {
                if (_city != (value))
                {
                    _city = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>State or County, optional information.</summary>
        [Newtonsoft.Json.JsonProperty("state", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string State
        {
            get { return _state; }

            set
            {
                if (_state != (value))
                {
                    _state = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>Country code, 2-letter code.</summary>
        [Newtonsoft.Json.JsonProperty("country", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string Country
        {
            get { return _country; }

            set
            {
                if (_country != (value))
                {
                    _country = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>The returnPart contact name.</summary>
        [Newtonsoft.Json.JsonProperty("contact", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Contact
        {
            get { return _contact; }

            set
            {
                if (_contact != (value))
                {
                    _contact = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>Phone number.</summary>
        [Newtonsoft.Json.JsonProperty("phone", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Phone
        {
            get { return _phone; }

            set
            {
                if (_phone != (value))
                {
                    _phone = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>Fax number.</summary>
        [Newtonsoft.Json.JsonProperty("fax", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Fax
        {
            get { return _fax; }

            set
            {
                if (_fax != (value))
                {
                    _fax = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>E-mail address.</summary>
        [Newtonsoft.Json.JsonProperty("email", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Email
        {
            get { return _email; }

            set
            {
                if (_email != (value))
                {
                    _email = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>Mobile phone number.</summary>
        [Newtonsoft.Json.JsonProperty("mobile", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Mobile
        {
            get { return _mobile; }

            set
            {
                if (_mobile != (value))
                {
                    _mobile = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>The door code, for example the security key code to get access to a mailbox for deliveries.</summary>
        [Newtonsoft.Json.JsonProperty("doorCode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DoorCode
        {
            get { return _doorCode; }

            set
            {
                if (_doorCode != (value))
                {
                    _doorCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("serviceType", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ServiceType
        {
            get { return _serviceType; }

            set
            {
                if (_serviceType != (value))
                {
                    _serviceType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("serviceCode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ServiceCode
        {
            get { return _serviceCode; }

            set
            {
                if (_serviceCode != (value))
                {
                    _serviceCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>The opening hours.</summary>
        [Newtonsoft.Json.JsonProperty("openingHours", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OpeningHours
        {
            get { return _openingHours; }

            set
            {
                if (_openingHours != (value))
                {
                    _openingHours = value;
                    RaisePropertyChanged();
                }
            }
        }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static ReturnPart FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ReturnPart>(data);
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null) handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
