using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace UnifaunService.ShipmentGetResponse200
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Anonymous3 : INotifyPropertyChanged
    {
        private string _href;
        private string _id;
        private string _description;

        [Required(AllowEmptyStrings = true)]
        [JsonProperty("href", Required = Required.Always)]
        public string Href
        {
            get
            {
                return _href;
            }

            set
            {
                if (_href != value)
                {
                    _href = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Required(AllowEmptyStrings = true)]
        [JsonProperty("id", Required = Required.Always)]
        public string Id
        {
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

        [JsonProperty("description", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Description
        {
            get
            {
                return _description;
            }

            set
            {
                if (_description != value)
                {
                    _description = value;
                    RaisePropertyChanged();
                }
            }
        }

        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static Anonymous3 FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Anonymous3>(data);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
