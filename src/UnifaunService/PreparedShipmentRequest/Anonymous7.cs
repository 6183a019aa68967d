namespace UnifaunService.PreparedShipmentRequest
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Anonymous7 : System.ComponentModel.INotifyPropertyChanged
    {
        private string _id;
        private string _from;
        private string _to;
        private string _cc;
        private string _bcc;
        private string _errorTo;
        private string _message;
        private string _languageCode;
        private string _mailTemplate;
        private bool _sendEmail;
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string Id {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("from", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string From {
            get
            {
                return _from;
            }
            set
            {
                if (_from != value)
                {
                    _from = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("to", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string To {
            get
            {
                return _to;
            }
            set
            {
                if (_to != value)
                {
                    _to = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("cc", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Cc {
            get
            {
                return _cc;
            }
            set
            {
                if (_cc != value)
                {
                    _cc = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("bcc", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Bcc {
            get
            {
                return _bcc;
            }
            set
            {
                if (_bcc != value)
                {
                    _bcc = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("errorTo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ErrorTo {
            get
            {
                return _errorTo;
            }
            set
            {
                if (_errorTo != value)
                {
                    _errorTo = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("message", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Message {
            get
            {
                return _message;
            }
            set
            {
                if (_message != value)
                {
                    _message = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("languageCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LanguageCode {
            get
            {
                return _languageCode;
            }
            set
            {
                if (_languageCode != value)
                {
                    _languageCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("mailTemplate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MailTemplate {
            get
            {
                return _mailTemplate;
            }
            set
            {
                if (_mailTemplate != value)
                {
                    _mailTemplate = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("sendEmail", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool SendEmail {
            get
            {
                return _sendEmail;
            }
            set
            {
                if (_sendEmail != value)
                {
                    _sendEmail = value;
                    RaisePropertyChanged();
                }
            }
        }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static Anonymous7 FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Anonymous7>(data);
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

}
