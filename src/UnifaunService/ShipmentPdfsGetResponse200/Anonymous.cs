using Newtonsoft.Json;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

namespace UnifaunService.ShipmentPdfsGetResponse200
{
    [GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Anonymous : INotifyPropertyChanged
    {
        private string _href;
        private string _id;
        private string _description;
        private string _pdf;

        [JsonProperty("href", Required = Required.Always)]
        public string Href
        {
            get { return _href; }
            set 
            {
                if (_href != value)
                {
                    _href = value;
                    RaisePropertyChanged("Href");
                }
            }
        }

        [JsonProperty("id", Required = Required.Always)]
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

        [JsonProperty("description", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Description
        {
            get { return _description; }
            set 
            {
                if (_description != value)
                {
                    _description = value;
                    RaisePropertyChanged("Description");
                }
            }
        }

        [JsonProperty("pdf", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Pdf
        {
            get { return _pdf; }
            set 
            {
                if (_pdf != value)
                {
                    _pdf = value;
                    RaisePropertyChanged("Pdf");
                }
            }
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static Anonymous[] FromJson(string data)
        {
            return JsonConvert.DeserializeObject<Anonymous[]>(data);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }


    }

}
