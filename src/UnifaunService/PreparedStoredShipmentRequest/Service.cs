using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;

namespace UnifaunService.PreparedStoredShipmentRequest
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]

    public class Service : INotifyPropertyChanged
    {
        private ObservableCollection<Anonymous8> _addons = new ObservableCollection<Anonymous8>();
        private string _id;
        private string _subId;
        private bool _normalShipment;
        private bool _returnShipment;
        private bool _referenceAsBarcode;
        private string _nonDeliveryType;
        private string _valueAmount;
        private string _valueCurrencyCode;
        private string _paymentMethodType;
        private string _sortPos;
        private string _destinationLocation;
        private string _notifyCode1;
        private string _notifyCode2;
        private string _notifyCode3;
        private string _bookingId;
        private string _bookingOffice;
        private string _infoCode;
        private string _contractVersion;
        private string _terminal;
        private string _handOverCode;
        private string _externalIdentifier;
        private int _waybillInvoice;
        private int _waybillEurCertificate;
        private int _waybillExportNotification;
        private int _waybillUnits332;
        private double _waybillWeight332;
        private int _waybillUnits334;
        private double _waybillWeight334;
        private int _waybillUnits336;
        private double _waybillWeight336;
        private int _waybillUnits342;
        private double _waybillWeight342;
        private int _waybillCod;
        private int _waybillCod342;
        private int _waybillHomeDelivery342;
        private int _shipperLoadAndCount;
        private bool _pickupBooking;
        private string _pickupDate;
        private string _pickupTimeFrom;
        private string _pickupTimeTo;
        private string _pickupText1;
        private string _pickupMisc;

        [JsonProperty("id", Required = Required.Always)]
        [Required(AllowEmptyStrings =true)]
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

        [JsonProperty("subId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string SubId
        {
            get { return _subId; }
            set
            {
                if (_subId != value)
                {
                    _subId = value;
                    RaisePropertyChanged("SubId");
                }
            }
        }

        [JsonProperty("normalShipment", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool NormalShipment
        {
            get { return _normalShipment; }
            set
            {
                if (_normalShipment != value)
                {
                    _normalShipment = value;
                    RaisePropertyChanged("NormalShipment");
                }
            }
        }

        [JsonProperty("returnShipment", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool ReturnShipment
        {
            get { return _returnShipment; }
            set
            {
                if (_returnShipment != value)
                {
                    _returnShipment = value;
                    RaisePropertyChanged("ReturnShipment");
                }
            }
        }

        [JsonProperty("referenceAsBarcode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool ReferenceAsBarcode
        {
            get { return _referenceAsBarcode; }
            set
            {
                if (_referenceAsBarcode != value)
                {
                    _referenceAsBarcode = value;
                    RaisePropertyChanged("ReferenceAsBarcode");
                }
            }
        }

        [JsonProperty("nonDeliveryType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string NonDeliveryType
        {
            get { return _nonDeliveryType; }
            set
            {
                if (_nonDeliveryType != value)
                {
                    _nonDeliveryType = value;
                    RaisePropertyChanged("NonDeliveryType");
                }
            }
        }

        [JsonProperty("valueAmount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ValueAmount
        {
            get { return _valueAmount; }
            set
            {
                if (_valueAmount != value)
                {
                    _valueAmount = value;
                    RaisePropertyChanged("ValueAmount");
                }
            }
        }

        [JsonProperty("valueCurrencyCode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ValueCurrencyCode
        {
            get { return _valueCurrencyCode; }
            set
            {
                if (_valueCurrencyCode != value)
                {
                    _valueCurrencyCode = value;
                    RaisePropertyChanged("ValueCurrencyCode");
                }
            }
        }

        [JsonProperty("paymentMethodType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string PaymentMethodType
        {
            get { return _paymentMethodType; }
            set
            {
                if (_paymentMethodType != value)
                {
                    _paymentMethodType = value;
                    RaisePropertyChanged("PaymentMethodType");
                }
            }
        }

        [JsonProperty("sortPos", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string SortPos
        {
            get { return _sortPos; }
            set
            {
                if (_sortPos != value)
                {
                    _sortPos = value;
                    RaisePropertyChanged("SortPos");
                }
            }
        }

        [JsonProperty("destinationLocation", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string DestinationLocation
        {
            get { return _destinationLocation; }
            set
            {
                if (_destinationLocation != value)
                {
                    _destinationLocation = value;
                    RaisePropertyChanged("DestinationLocation");
                }
            }
        }

        [JsonProperty("notifyCode1", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string NotifyCode1
        {
            get { return _notifyCode1; }
            set
            {
                if (_notifyCode1 != value)
                {
                    _notifyCode1 = value;
                    RaisePropertyChanged("NotifyCode1");
                }
            }
        }

        [JsonProperty("notifyCode2", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string NotifyCode2
        {
            get { return _notifyCode2; }
            set
            {
                if (_notifyCode2 != value)
                {
                    _notifyCode2 = value;
                    RaisePropertyChanged("NotifyCode2");
                }
            }
        }

        [JsonProperty("notifyCode3", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string NotifyCode3
        {
            get { return _notifyCode3; }
            set
            {
                if (_notifyCode3 != value)
                {
                    _notifyCode3 = value;
                    RaisePropertyChanged("NotifyCode3");
                }
            }
        }

        [JsonProperty("bookingId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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

        [JsonProperty("bookingOffice", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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

        [JsonProperty("infoCode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string InfoCode
        {
            get { return _infoCode; }
            set
            {
                if (_infoCode != value)
                {
                    _infoCode = value;
                    RaisePropertyChanged("InfoCode");
                }
            }
        }

        [JsonProperty("contractVersion", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ContractVersion
        {
            get { return _contractVersion; }
            set
            {
                if (_contractVersion != value)
                {
                    _contractVersion = value;
                    RaisePropertyChanged("ContractVersion");
                }
            }
        }

        [JsonProperty("terminal", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Terminal
        {
            get { return _terminal; }
            set
            {
                if (_terminal != value)
                {
                    _terminal = value;
                    RaisePropertyChanged("Terminal");
                }
            }
        }

        [JsonProperty("handOverCode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string HandOverCode
        {
            get { return _handOverCode; }
            set
            {
                if (_handOverCode != value)
                {
                    _handOverCode = value;
                    RaisePropertyChanged("HandOverCode");
                }
            }
        }

        [JsonProperty("externalIdentifier", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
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

        [JsonProperty("waybillInvoice", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, int.MaxValue)]
        public int WaybillInvoice
        {
            get { return _waybillInvoice; }
            set
            {
                if (_waybillInvoice != value)
                {
                    _waybillInvoice = value;
                    RaisePropertyChanged("WaybillInvoice");
                }
            }
        }

        [JsonProperty("waybillEurCertificate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, int.MaxValue)]
        public int WaybillEurCertificate
        {
            get { return _waybillEurCertificate; }
            set
            {
                if (_waybillEurCertificate != value)
                {
                    _waybillEurCertificate = value;
                    RaisePropertyChanged("WaybillEurCertificate");
                }
            }
        }

        [JsonProperty("waybillExportNotification", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, int.MaxValue)]
        public int WaybillExportNotification
        {
            get { return _waybillExportNotification; }
            set
            {
                if (_waybillExportNotification != value)
                {
                    _waybillExportNotification = value;
                    RaisePropertyChanged("WaybillExportNotification");
                }
            }
        }

        [JsonProperty("waybillUnits332", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, int.MaxValue)]
        public int WaybillUnits332
        {
            get { return _waybillUnits332; }
            set
            {
                if (_waybillUnits332 != value)
                {
                    _waybillUnits332 = value;
                    RaisePropertyChanged("WaybillUnits332");
                }
            }
        }

        [JsonProperty("waybillWeight332", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, int.MaxValue)]
        public double WaybillWeight332
        {
            get { return _waybillWeight332; }
            set
            {
                if (_waybillWeight332 != value)
                {
                    _waybillWeight332 = value;
                    RaisePropertyChanged("WaybillWeight332");
                }
            }
        }

        [JsonProperty("waybillUnits334", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, int.MaxValue)]
        public int WaybillUnits334
        {
            get { return _waybillUnits334; }
            set
            {
                if (_waybillUnits334 != value)
                {
                    _waybillUnits334 = value;
                    RaisePropertyChanged("WaybillUnits334");
                }
            }
        }

        [JsonProperty("waybillWeight334", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, int.MaxValue)]
        public double WaybillWeight334
        {
            get { return _waybillWeight334; }
            set
            {
                if (_waybillWeight334 != value)
                {
                    _waybillWeight334 = value;
                    RaisePropertyChanged("WaybillWeight334");
                }
            }
        }

        [JsonProperty("waybillUnits336", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, int.MaxValue)]
        public int WaybillUnits336
        {
            get { return _waybillUnits336; }
            set
            {
                if (_waybillUnits336 != value)
                {
                    _waybillUnits336 = value;
                    RaisePropertyChanged("WaybillUnits336");
                }
            }
        }

        [JsonProperty("waybillWeight336", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, int.MaxValue)]
        public double WaybillWeight336
        {
            get { return _waybillWeight336; }
            set
            {
                if (_waybillWeight336 != value)
                {
                    _waybillWeight336 = value;
                    RaisePropertyChanged("WaybillWeight336");
                }
            }
        }

        [JsonProperty("waybillUnits342", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, int.MaxValue)]
        public int WaybillUnits342
        {
            get { return _waybillUnits342; }
            set
            {
                if (_waybillUnits342 != value)
                {
                    _waybillUnits342 = value;
                    RaisePropertyChanged("WaybillUnits342");
                }
            }
        }

        [JsonProperty("waybillWeight342", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, int.MaxValue)]
        public double WaybillWeight342
        {
            get { return _waybillWeight342; }
            set
            {
                if (_waybillWeight342 != value)
                {
                    _waybillWeight342 = value;
                    RaisePropertyChanged("WaybillWeight342");
                }
            }
        }
        

        [JsonProperty("waybillCod", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, int.MaxValue)]
        public int WaybillCod
        {
            get { return _waybillCod; }
            set
            {
                if (_waybillCod != value)
                {
                    _waybillCod = value;
                    RaisePropertyChanged("WaybillCod");
                }
            }
        }

        [JsonProperty("waybillCod342", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, int.MaxValue)]
        public int WaybillCod342
        {
            get { return _waybillCod342; }
            set
            {
                if (_waybillCod342 != value)
                {
                    _waybillCod342 = value;
                    RaisePropertyChanged("WaybillCod342");
                }
            }
        }

        [JsonProperty("waybillHomeDelivery342", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, int.MaxValue)]
        public int WaybillHomeDelivery342
        {
            get { return _waybillHomeDelivery342; }
            set
            {
                if (_waybillHomeDelivery342 != value)
                {
                    _waybillHomeDelivery342 = value;
                    RaisePropertyChanged("WaybillHomeDelivery342");
                }
            }
        }

        [JsonProperty("shipperLoadAndCount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, int.MaxValue)]
        public int ShipperLoadAndCount
        {
            get { return _shipperLoadAndCount; }
            set
            {
                if (_shipperLoadAndCount != value)
                {
                    _shipperLoadAndCount = value;
                    RaisePropertyChanged("ShipperLoadAndCount");
                }
            }
        }

        [JsonProperty("pickupBooking", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool PickupBooking
        {
            get { return _pickupBooking; }
            set
            {
                if (_pickupBooking != value)
                {
                    _pickupBooking = value;
                    RaisePropertyChanged("PickupBooking");
                }
            }
        }

        [JsonProperty("pickupDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string PickupDate
        {
            get { return _pickupDate; }
            set
            {
                if (_pickupDate != value)
                {
                    _pickupDate = value;
                    RaisePropertyChanged("PickupDate");
                }
            }
        }

        [JsonProperty("pickupTimeFrom", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string PickupTimeFrom
        {
            get { return _pickupTimeFrom; }
            set
            {
                if (_pickupTimeFrom != value)
                {
                    _pickupTimeFrom = value;
                    RaisePropertyChanged("PickupTimeFrom");
                }
            }
        }

        [JsonProperty("pickupTimeTo", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string PickupTimeTo
        {
            get { return _pickupTimeTo; }
            set
            {
                if (_pickupTimeTo != value)
                {
                    _pickupTimeTo = value;
                    RaisePropertyChanged("PickupTimeTo");
                }
            }
        }

        [JsonProperty("pickupText1", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string PickupText1
        {
            get { return _pickupText1; }
            set
            {
                if (_pickupText1 != value)
                {
                    _pickupText1 = value;
                    RaisePropertyChanged("PickupText1");
                }
            }
        }

        [JsonProperty("pickupMisc", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string PickupMisc
        {
            get { return _pickupMisc; }
            set
            {
                if (_pickupMisc != value)
                {
                    _pickupMisc = value;
                    RaisePropertyChanged("PickupMisc");
                }
            }
        }

        [JsonProperty("addons", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<Anonymous8> Addons
        {
            get { return _addons; }
            set
            {
                if (_addons != value)
                {
                    _addons = value;
                    RaisePropertyChanged("Addons");
                }
            }
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static Service FromJson(string data)
        {
            return JsonConvert.DeserializeObject<Service>(data);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
