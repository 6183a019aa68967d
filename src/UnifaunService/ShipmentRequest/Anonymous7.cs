namespace UnifaunService.ShipmentRequest
{
    using System = global::System;

#pragma warning disable // Disable all warnings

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

        /// <summary>
        /// The eMail template ID.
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
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// The email sender.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("from", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string From
        {
            get { return _from; }
            
            set 
            {
                if (_from != value)
                {
                    _from = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// The email recipient.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("to", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string To
        {
            get { return _to; }
            
            set 
            {
                if (_to != value)
                {
                    _to = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// Copy email to the provided address.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("cc", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Cc
        {
            get { return _cc; }
            
            set 
            {
                if (_cc != value)
                {
                    _cc = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// Copy email to the provided address.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bcc", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Bcc
        {
            get { return _bcc; }
            
            set 
            {
                if (_bcc != value)
                {
                    _bcc = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// E-mail to the provided address on an error Reply code (500).
        /// </summary>
        [Newtonsoft.Json.JsonProperty("errorTo", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ErrorTo
        {
            get { return _errorTo; }
            
            set 
            {
                if (_errorTo != value)
                {
                    _errorTo = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// An override email message. This will replace the message you have setup in the mail template.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("message", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Message
        {
            get { return _message; }
            
            set 
            {
                if (_message != value)
                {
                    _message = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// Choose a language code based on ISO 639-1 when receiving a confirmation email.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("languageCode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LanguageCode
        {
            get { return _languageCode; }
            
            set 
            {
                if (_languageCode != value)
                {
                    _languageCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// An override email template. This will replace the default template you have setup.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("mailTemplate", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MailTemplate
        {
            get { return _mailTemplate; }
            
            set 
            {
                if (_mailTemplate != value)
                {
                    _mailTemplate = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// Decides if an e-mail should be sent or not.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("sendEmail", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool SendEmail
        {
            get { return _sendEmail; }
            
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
                handler.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
