using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

namespace UnifaunService.ShipmentGetResponse200
{
    [GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class ShipmentGetResponse200 : INotifyPropertyChanged
    {
        private string _fetchId;
        private double _minDelay;
        private bool _done;
        private ObservableCollection<Anonymous> _shipments = new ObservableCollection<Anonymous>();

        [JsonProperty("fetchId", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string FetchId
        {
            get { return _fetchId; }
            set 
            {
                if (_fetchId != value)
                {
                    _fetchId = value;
                    RaisePropertyChanged("FetchId");
                }
            }
        }

        [JsonProperty("minDelay", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public double MinDelay
        {
            get { return _minDelay; }
            set 
            {
                if (_minDelay != value)
                {
                    _minDelay = value;
                    RaisePropertyChanged("MinDelay");
                }
            }
        }

        [JsonProperty("done", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool Done
        {
            get { return _done; }
            set 
            {
                if (_done != value)
                {
                    _done = value;
                    RaisePropertyChanged("Done");
                }
            }
        }

        [JsonProperty("shipments", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<Anonymous> Shipments
        {
            get { return _shipments; }
            set 
            {
                if (_shipments != value)
                {
                    _shipments = value;
                    RaisePropertyChanged("Shipments");
                }
            }
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static ShipmentGetResponse200 FromJson(string data)
        {
            return JsonConvert.DeserializeObject<ShipmentGetResponse200>(data);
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
