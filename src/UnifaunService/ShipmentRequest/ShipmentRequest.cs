using Newtonsoft.Json;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;

namespace UnifaunService.ShipmentRequest
{
    [GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class ShipmentRequest : INotifyPropertyChanged
    {
        private Shipment _shipment = new Shipment();
        private PdfConfig _pdfConfig = new PdfConfig();

        [JsonProperty("shipment", Required = Newtonsoft.Json.Required.Always)]
        [Required]
        public Shipment Shipment
        {
            get { return _shipment; }
            set
            {
                if (_shipment != value)
                {
                    _shipment = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("pdfConfig", Required = Newtonsoft.Json.Required.Always)]
        [Required]
        public PdfConfig PdfConfig
        {
            get { return _pdfConfig; }
            set
            {
                if (_pdfConfig != value)
                {
                    _pdfConfig = value;
                    RaisePropertyChanged();
                }
            }
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static ShipmentRequest FromJson(string data)
        {
            return JsonConvert.DeserializeObject<ShipmentRequest>(data);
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
