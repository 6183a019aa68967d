namespace UnifaunService.PreparedStoredShipmentResponse400
{
    using System = global::System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class PreparedStoredShipmentResponse400 : INotifyPropertyChanged
    {
        private string _code;
        private string _message;
        
        [JsonProperty("code", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Code
        {
            get
            {
                return _code;
            }
            
            set
            {
                if (_code != value)
                {
                    _code = value;
                    RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("message", Required=Required.DisallowNull, NullValueHandling=NullValueHandling.Ignore)]
        public string Message
        {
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
        
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static PreparedStoredShipmentResponse400 FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<PreparedStoredShipmentResponse400>(data);
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
