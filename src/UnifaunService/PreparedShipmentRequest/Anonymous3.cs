namespace UnifaunService.PreparedShipmentRequest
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

    #pragma warning restore 1591
}
