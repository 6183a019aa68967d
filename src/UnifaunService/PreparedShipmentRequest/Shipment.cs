namespace UnifaunService.PreparedShipmentRequest
{
    using Newtonsoft.Json;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;
    
    [GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Shipment : INotifyPropertyChanged
    {    
        private Sender _sender = new Sender();
        private ObservableCollection<Anonymous> _senderPartners = new ObservableCollection<Anonymous>();
        private Dispatch _dispatch = new Dispatch();
        private Receiver _receiver = new Receiver();
        private ObservableCollection<Anonymous2> _receiverPartners = new ObservableCollection<Anonymous2>();
        private Delivery _delivery = new Delivery();
        private Agent _agent = new Agent();
        private ReturnPart _returnPart = new ReturnPart();
        private FreightPayer _freightPayer = new FreightPayer();
        private ObservableCollection<Anonymous3> _freightPayerPartners = new ObservableCollection<Anonymous3>();
        private TaxPayer _taxPayer = new TaxPayer();
        private ObservableCollection<Anonymous4> _taxPayerPartners = new ObservableCollection<Anonymous4>();
        private CustomsPayer _customsPayer = new CustomsPayer();
        private ObservableCollection<Anonymous5> _customsPayerPartners = new ObservableCollection<Anonymous5>();
        private string _developerId;
        private string _favorite;
        private string _profileGroup;
        private string _note;
        private string _route;
        private bool _test;
        private string _linkPrintKey;
        private string _orderNo;
        private string _mergeId;
        private string _freeText1;
        private string _freeText2;
        private string _freeText3;
        private string _freeText4;
        private string _senderReference;
        private string _receiverReference;
        private string _goodsDescription;
        private string _bulkId;
        private int _totalEurPallets;
        private int _totalHalfPallets;
        private int _totalQuarterPallets;
        private double _totalWeight;
        private double _totalVolume;
        private double _totalLoadingMeters;
        private string _totalSortCode;
        private int _totalQuantity;
        private int _totalPieces;
        private int _totalPallets;
        private string _waybillFreeText1;
        private string _waybillFreeText2;
        private string _waybillFreeText3;
        private string _waybillFreeText4;
        private string _waybillFreeText5;
        private string _waybillSpecialAgreement;
        private string _waybillDocuments1;
        private string _waybillDocuments2;
        private string _waybillCondition;
        private string _termsCode;
        private string _termsLocation;
        private string _termsLocationIdentifier;
        private ObservableCollection<string> _printSet = new ObservableCollection<string>();
        private DateTime _shipDate;
        private DateTime _pickupTime;
        private string _deliveryDate;
        private string _deliveryTimeEarliest;
        private string _deliveryTimeLatest;
        private string _shipmentNo;
        private bool _ediForward;
        private bool _tplFormat;
        private string _pdfInsert;
        private string _deliveryInstruction;
        private Service _service = new Service();
        private ObservableCollection<Anonymous6> _parcels = new ObservableCollection<Anonymous6>();
        private CustomsDeclaration _customsDeclaration = new CustomsDeclaration();
        private string _customLabelText1;
        private string _customLabelText2;
        private string _customLabelText3;
        private string _customLabelText4;
        private string _customLabelText5;
        private string _customLabelText6;
        private string _unitCode;
        private ObservableCollection<Anonymous7> _options = new ObservableCollection<Anonymous7>();
        
        [JsonProperty("sender", Required = Required.Always)]
        [Required]
        public Sender Sender
        {
            get { return _sender; }
            set 
            {
                if (_sender != value)
                {
                    _sender = value;
                    RaisePropertyChanged("Sender");
                }
            }
        }
        
        [JsonProperty("senderPartners", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<Anonymous> SenderPartners
        {
            get { return _senderPartners; }
            set 
            {
                if (_senderPartners != value)
                {
                    _senderPartners = value;
                    RaisePropertyChanged("SenderPartners");
                }
            }
        }
        
        [JsonProperty("dispatch", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Dispatch Dispatch
        {
            get { return _dispatch; }
            set 
            {
                if (_dispatch != value)
                {
                    _dispatch = value;
                    RaisePropertyChanged("Dispatch");
                }
            }
        }
        
        [JsonProperty("receiver", Required = Required.Always)]
        [Required]
        public Receiver Receiver
        {
            get { return _receiver; }
            set 
            {
                if (_receiver != value)
                {
                    _receiver = value;
                    RaisePropertyChanged("Receiver");
                }
            }
        }
        
        [JsonProperty("receiverPartners", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<Anonymous2> ReceiverPartners
        {
            get { return _receiverPartners; }
            set 
            {
                if (_receiverPartners != value)
                {
                    _receiverPartners = value;
                    RaisePropertyChanged("ReceiverPartners");
                }
            }
        }
        
        [JsonProperty("delivery", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Delivery Delivery
        {
            get { return _delivery; }
            set 
            {
                if (_delivery != value)
                {
                    _delivery = value;
                    RaisePropertyChanged("Delivery");
                }
            }
        }
        
        [JsonProperty("agent", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Agent Agent
        {
            get { return _agent; }
            set 
            {
                if (_agent != value)
                {
                    _agent = value;
                    RaisePropertyChanged("Agent");
                }
            }
        }
        
        [JsonProperty("returnPart", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ReturnPart ReturnPart
        {
            get { return _returnPart; }
            set 
            {
                if (_returnPart != value)
                {
                    _returnPart = value;
                    RaisePropertyChanged("ReturnPart");
                }
            }
        }
        
        [JsonProperty("freightPayer", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public FreightPayer FreightPayer
        {
            get { return _freightPayer; }
            set 
            {
                if (_freightPayer != value)
                {
                    _freightPayer = value;
                    RaisePropertyChanged("FreightPayer");
                }
            }
        }
        
        [JsonProperty("freightPayerPartners", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<Anonymous3> FreightPayerPartners
        {
            get { return _freightPayerPartners; }
            set 
            {
                if (_freightPayerPartners != value)
                {
                    _freightPayerPartners = value;
                    RaisePropertyChanged("FreightPayerPartners");
                }
            }
        }
        
        [JsonProperty("taxPayer", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public TaxPayer TaxPayer
        {
            get { return _taxPayer; }
            set 
            {
                if (_taxPayer != value)
                {
                    _taxPayer = value;
                    RaisePropertyChanged("TaxPayer");
                }
            }
        }
        
        [JsonProperty("taxPayerPartners", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<Anonymous4> TaxPayerPartners
        {
            get { return _taxPayerPartners; }
            set 
            {
                if (_taxPayerPartners != value)
                {
                    _taxPayerPartners = value;
                    RaisePropertyChanged("TaxPayerPartners");
                }
            }
        }
        
        [JsonProperty("customsPayer", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public CustomsPayer CustomsPayer
        {
            get { return _customsPayer; }
            set 
            {
                if (_customsPayer != value)
                {
                    _customsPayer = value;
                    RaisePropertyChanged("CustomsPayer");
                }
            }
        }
        
        [JsonProperty("customsPayerPartners", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<Anonymous5> CustomsPayerPartners
        {
            get { return _customsPayerPartners; }
            set 
            {
                if (_customsPayerPartners != value)
                {
                    _customsPayerPartners = value;
                    RaisePropertyChanged("CustomsPayerPartners");
                }
            }
        }
        
        [JsonProperty("developerId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string DeveloperId
        {
            get { return _developerId; }
            set 
            {
                if (_developerId != value)
                {
                    _developerId = value;
                    RaisePropertyChanged("DeveloperId");
                }
            }
        }
        
        [JsonProperty("favorite", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Favorite
        {
            get { return _favorite; }
            set 
            {
                if (_favorite != value)
                {
                    _favorite = value;
                    RaisePropertyChanged("Favorite");
                }
            }
        }
        
        [JsonProperty("profileGroup", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ProfileGroup
        {
            get { return _profileGroup; }
            set 
            {
                if (_profileGroup != value)
                {
                    _profileGroup = value;
                    RaisePropertyChanged("ProfileGroup");
                }
            }
        }
        
        [JsonProperty("note", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Note
        {
            get { return _note; }
            set 
            {
                if (_note != value)
                {
                    _note = value;
                    RaisePropertyChanged("Note");
                }
            }
        }
        
        [JsonProperty("route", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Route
        {
            get { return _route; }
            set 
            {
                if (_route != value)
                {
                    _route = value;
                    RaisePropertyChanged("Route");
                }
            }
        }
        
        [JsonProperty("test", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool Test
        {
            get { return _test; }
            set 
            {
                if (_test != value)
                {
                    _test = value;
                    RaisePropertyChanged("Test");
                }
            }
        }
        
        [JsonProperty("linkPrintKey", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string LinkPrintKey
        {
            get { return _linkPrintKey; }
            set 
            {
                if (_linkPrintKey != value)
                {
                    _linkPrintKey = value;
                    RaisePropertyChanged("LinkPrintKey");
                }
            }
        }
        
        [JsonProperty("orderNo", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string OrderNo
        {
            get { return _orderNo; }
            set 
            {
                if (_orderNo != value)
                {
                    _orderNo = value;
                    RaisePropertyChanged("OrderNo");
                }
            }
        }
        
        [JsonProperty("mergeId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string MergeId
        {
            get { return _mergeId; }
            set 
            {
                if (_mergeId != value)
                {
                    _mergeId = value;
                    RaisePropertyChanged("MergeId");
                }
            }
        }
        
        [JsonProperty("freeText1", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string FreeText1
        {
            get { return _freeText1; }
            set 
            {
                if (_freeText1 != value)
                {
                    _freeText1 = value;
                    RaisePropertyChanged("FreeText1");
                }
            }
        }
        
        [JsonProperty("freeText2", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string FreeText2
        {
            get { return _freeText2; }
            set 
            {
                if (_freeText2 != value)
                {
                    _freeText2 = value;
                    RaisePropertyChanged("FreeText2");
                }
            }
        }
        
        [JsonProperty("freeText3", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string FreeText3
        {
            get { return _freeText3; }
            set 
            {
                if (_freeText3 != value)
                {
                    _freeText3 = value;
                    RaisePropertyChanged("FreeText3");
                }
            }
        }
        
        [JsonProperty("freeText4", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string FreeText4
        {
            get { return _freeText4; }
            set 
            {
                if (_freeText4 != value)
                {
                    _freeText4 = value;
                    RaisePropertyChanged("FreeText4");
                }
            }
        }
        
        [JsonProperty("senderReference", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string SenderReference
        {
            get { return _senderReference; }
            set 
            {
                if (_senderReference != value)
                {
                    _senderReference = value;
                    RaisePropertyChanged("SenderReference");
                }
            }
        }
        
        [JsonProperty("receiverReference", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ReceiverReference
        {
            get { return _receiverReference; }
            set 
            {
                if (_receiverReference != value)
                {
                    _receiverReference = value;
                    RaisePropertyChanged("ReceiverReference");
                }
            }
        }
        
        [JsonProperty("goodsDescription", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string GoodsDescription
        {
            get { return _goodsDescription; }
            set 
            {
                if (_goodsDescription != value)
                {
                    _goodsDescription = value;
                    RaisePropertyChanged("GoodsDescription");
                }
            }
        }
        
        [JsonProperty("bulkId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string BulkId
        {
            get { return _bulkId; }
            set 
            {
                if (_bulkId != value)
                {
                    _bulkId = value;
                    RaisePropertyChanged("BulkId");
                }
            }
        }
        
        [JsonProperty("totalEurPallets", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public int TotalEurPallets
        {
            get { return _totalEurPallets; }
            set 
            {
                if (_totalEurPallets != value)
                {
                    _totalEurPallets = value;
                    RaisePropertyChanged("TotalEurPallets");
                }
            }
        }
        
        [JsonProperty("totalHalfPallets", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public int TotalHalfPallets
        {
            get { return _totalHalfPallets; }
            set 
            {
                if (_totalHalfPallets != value)
                {
                    _totalHalfPallets = value;
                    RaisePropertyChanged("TotalHalfPallets");
                }
            }
        }
        
        [JsonProperty("totalQuarterPallets", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public int TotalQuarterPallets
        {
            get { return _totalQuarterPallets; }
            set 
            {
                if (_totalQuarterPallets != value)
                {
                    _totalQuarterPallets = value;
                    RaisePropertyChanged("TotalQuarterPallets");
                }
            }
        }
        
        [JsonProperty("totalWeight", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public double TotalWeight
        {
            get { return _totalWeight; }
            set 
            {
                if (_totalWeight != value)
                {
                    _totalWeight = value;
                    RaisePropertyChanged("TotalWeight");
                }
            }
        }
        
        [JsonProperty("totalVolume", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public double TotalVolume
        {
            get { return _totalVolume; }
            set 
            {
                if (_totalVolume != value)
                {
                    _totalVolume = value;
                    RaisePropertyChanged("TotalVolume");
                }
            }
        }
        
        [JsonProperty("totalLoadingMeters", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public double TotalLoadingMeters
        {
            get { return _totalLoadingMeters; }
            set 
            {
                if (_totalLoadingMeters != value)
                {
                    _totalLoadingMeters = value;
                    RaisePropertyChanged("TotalLoadingMeters");
                }
            }
        }
        
        [JsonProperty("totalSortCode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string TotalSortCode
        {
            get { return _totalSortCode; }
            set 
            {
                if (_totalSortCode != value)
                {
                    _totalSortCode = value;
                    RaisePropertyChanged("TotalSortCode");
                }
            }
        }
        
        [JsonProperty("totalQuantity", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public int TotalQuantity
        {
            get { return _totalQuantity; }
            set 
            {
                if (_totalQuantity != value)
                {
                    _totalQuantity = value;
                    RaisePropertyChanged("TotalQuantity");
                }
            }
        }
        
        [JsonProperty("totalPieces", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public int TotalPieces
        {
            get { return _totalPieces; }
            set 
            {
                if (_totalPieces != value)
                {
                    _totalPieces = value;
                    RaisePropertyChanged("TotalPieces");
                }
            }
        }
        
        [JsonProperty("totalPallets", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public int TotalPallets
        {
            get { return _totalPallets; }
            set 
            {
                if (_totalPallets != value)
                {
                    _totalPallets = value;
                    RaisePropertyChanged("TotalPallets");
                }
            }
        }
        
        [JsonProperty("waybillFreeText1", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string WaybillFreeText1
        {
            get { return _waybillFreeText1; }
            set 
            {
                if (_waybillFreeText1 != value)
                {
                    _waybillFreeText1 = value;
                    RaisePropertyChanged("WaybillFreeText1");
                }
            }
        }
        
        [JsonProperty("waybillFreeText2", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string WaybillFreeText2
        {
            get { return _waybillFreeText2; }
            set 
            {
                if (_waybillFreeText2 != value)
                {
                    _waybillFreeText2 = value;
                    RaisePropertyChanged("WaybillFreeText2");
                }
            }
        }
        
        [JsonProperty("waybillFreeText3", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string WaybillFreeText3
        {
            get { return _waybillFreeText3; }
            set 
            {
                if (_waybillFreeText3 != value)
                {
                    _waybillFreeText3 = value;
                    RaisePropertyChanged("WaybillFreeText3");
                }
            }
        }
        
        [JsonProperty("waybillFreeText4", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string WaybillFreeText4
        {
            get { return _waybillFreeText4; }
            set 
            {
                if (_waybillFreeText4 != value)
                {
                    _waybillFreeText4 = value;
                    RaisePropertyChanged("WaybillFreeText4");
                }
            }
        }
        
        [JsonProperty("waybillFreeText5", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string WaybillFreeText5
        {
            get { return _waybillFreeText5; }
            set 
            {
                if (_waybillFreeText5 != value)
                {
                    _waybillFreeText5 = value;
                    RaisePropertyChanged("WaybillFreeText5");
                }
            }
        }
        
        [JsonProperty("waybillSpecialAgreement", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string WaybillSpecialAgreement
        {
            get { return _waybillSpecialAgreement; }
            set 
            {
                if (_waybillSpecialAgreement != value)
                {
                    _waybillSpecialAgreement = value;
                    RaisePropertyChanged("WaybillSpecialAgreement");
                }
            }
        }
        
        [JsonProperty("waybillDocuments1", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string WaybillDocuments1
        {
            get { return _waybillDocuments1; }
            set 
            {
                if (_waybillDocuments1 != value)
                {
                    _waybillDocuments1 = value;
                    RaisePropertyChanged("WaybillDocuments1");
                }
            }
        }
        
        [JsonProperty("waybillDocuments2", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string WaybillDocuments2
        {
            get { return _waybillDocuments2; }
            set 
            {
                if (_waybillDocuments2 != value)
                {
                    _waybillDocuments2 = value;
                    RaisePropertyChanged("WaybillDocuments2");
                }
            }
        }
        
        [JsonProperty("waybillCondition", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string WaybillCondition
        {
            get { return _waybillCondition; }
            set 
            {
                if (_waybillCondition != value)
                {
                    _waybillCondition = value;
                    RaisePropertyChanged("WaybillCondition");
                }
            }
        }
        
        [JsonProperty("termsCode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string TermsCode
        {
            get { return _termsCode; }
            set 
            {
                if (_termsCode != value)
                {
                    _termsCode = value;
                    RaisePropertyChanged("TermsCode");
                }
            }
        }
        
        [JsonProperty("termsLocation", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string TermsLocation
        {
            get { return _termsLocation; }
            set 
            {
                if (_termsLocation != value)
                {
                    _termsLocation = value;
                    RaisePropertyChanged("TermsLocation");
                }
            }
        }
        
        [JsonProperty("termsLocationIdentifier", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string TermsLocationIdentifier
        {
            get { return _termsLocationIdentifier; }
            set 
            {
                if (_termsLocationIdentifier != value)
                {
                    _termsLocationIdentifier = value;
                    RaisePropertyChanged("TermsLocationIdentifier");
                }
            }
        }
        
        [JsonProperty("printSet", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<string> PrintSet
        {
            get { return _printSet; }
            set 
            {
                if (_printSet != value)
                {
                    _printSet = value;
                    RaisePropertyChanged("PrintSet");
                }
            }
        }
        
        [JsonProperty("shipDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime ShipDate
        {
            get { return _shipDate; }
            set 
            {
                if (_shipDate != value)
                {
                    _shipDate = value;
                    RaisePropertyChanged("ShipDate");
                }
            }
        }
        
        [JsonProperty("pickupTime", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime PickupTime
        {
            get { return _pickupTime; }
            set 
            {
                if (_pickupTime != value)
                {
                    _pickupTime = value;
                    RaisePropertyChanged("PickupTime");
                }
            }
        }
        
        [JsonProperty("deliveryDate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string DeliveryDate
        {
            get { return _deliveryDate; }
            set 
            {
                if (_deliveryDate != value)
                {
                    _deliveryDate = value;
                    RaisePropertyChanged("DeliveryDate");
                }
            }
        }
        
        [JsonProperty("deliveryTimeEarliest", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string DeliveryTimeEarliest
        {
            get { return _deliveryTimeEarliest; }
            set 
            {
                if (_deliveryTimeEarliest != value)
                {
                    _deliveryTimeEarliest = value;
                    RaisePropertyChanged("DeliveryTimeEarliest");
                }
            }
        }
        
        [JsonProperty("deliveryTimeLatest", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string DeliveryTimeLatest
        {
            get { return _deliveryTimeLatest; }
            set 
            {
                if (_deliveryTimeLatest != value)
                {
                    _deliveryTimeLatest = value;
                    RaisePropertyChanged("DeliveryTimeLatest");
                }
            }
        }
        
        [JsonProperty("shipmentNo", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ShipmentNo
        {
            get { return _shipmentNo; }
            set 
            {
                if (_shipmentNo != value)
                {
                    _shipmentNo = value;
                    RaisePropertyChanged("ShipmentNo");
                }
            }
        }
        
        [JsonProperty("ediForward", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool EdiForward
        {
            get { return _ediForward; }
            set 
            {
                if (_ediForward != value)
                {
                    _ediForward = value;
                    RaisePropertyChanged("EdiForward");
                }
            }
        }
        
        [JsonProperty("tplFormat", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool TplFormat
        {
            get { return _tplFormat; }
            set 
            {
                if (_tplFormat != value)
                {
                    _tplFormat = value;
                    RaisePropertyChanged("TplFormat");
                }
            }
        }
        
        [JsonProperty("pdfInsert", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string PdfInsert
        {
            get { return _pdfInsert; }
            set 
            {
                if (_pdfInsert != value)
                {
                    _pdfInsert = value;
                    RaisePropertyChanged("PdfInsert");
                }
            }
        }
        
        [JsonProperty("deliveryInstruction", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string DeliveryInstruction
        {
            get { return _deliveryInstruction; }
            set 
            {
                if (_deliveryInstruction != value)
                {
                    _deliveryInstruction = value;
                    RaisePropertyChanged("DeliveryInstruction");
                }
            }
        }
        
        [JsonProperty("service", Required = Required.Always)]
        [Required]
        public Service Service
        {
            get { return _service; }
            set 
            {
                if (_service != value)
                {
                    _service = value;
                    RaisePropertyChanged("Service");
                }
            }
        }
        
        [JsonProperty("parcels", Required = Required.Always)]
        [Required]
        public ObservableCollection<Anonymous6> Parcels
        {
            get { return _parcels; }
            set 
            {
                if (_parcels != value)
                {
                    _parcels = value;
                    RaisePropertyChanged("Parcels");
                }
            }
        }
        
        [JsonProperty("customsDeclaration", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public CustomsDeclaration CustomsDeclaration
        {
            get { return _customsDeclaration; }
            set 
            {
                if (_customsDeclaration != value)
                {
                    _customsDeclaration = value;
                    RaisePropertyChanged("CustomsDeclaration");
                }
            }
        }
        
        [JsonProperty("customLabelText1", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomLabelText1
        {
            get { return _customLabelText1; }
            set 
            {
                if (_customLabelText1 != value)
                {
                    _customLabelText1 = value;
                    RaisePropertyChanged("CustomLabelText1");
                }
            }
        }
        
        [JsonProperty("customLabelText2", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomLabelText2
        {
            get { return _customLabelText2; }
            set 
            {
                if (_customLabelText2 != value)
                {
                    _customLabelText2 = value;
                    RaisePropertyChanged("CustomLabelText2");
                }
            }
        }
        
        [JsonProperty("customLabelText3", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomLabelText3
        {
            get { return _customLabelText3; }
            set 
            {
                if (_customLabelText3 != value)
                {
                    _customLabelText3 = value;
                    RaisePropertyChanged("CustomLabelText3");
                }
            }
        }
        
        [JsonProperty("customLabelText4", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomLabelText4
        {
            get { return _customLabelText4; }
            set 
            {
                if (_customLabelText4 != value)
                {
                    _customLabelText4 = value;
                    RaisePropertyChanged("CustomLabelText4");
                }
            }
        }
        
        [JsonProperty("customLabelText5", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomLabelText5
        {
            get { return _customLabelText5; }
            set 
            {
                if (_customLabelText5 != value)
                {
                    _customLabelText5 = value;
                    RaisePropertyChanged("CustomLabelText5");
                }
            }
        }
        
        [JsonProperty("customLabelText6", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomLabelText6
        {
            get { return _customLabelText6; }
            set 
            {
                if (_customLabelText6 != value)
                {
                    _customLabelText6 = value;
                    RaisePropertyChanged("CustomLabelText6");
                }
            }
        }
        
        [JsonProperty("unitCode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string UnitCode
        {
            get { return _unitCode; }
            set 
            {
                if (_unitCode != value)
                {
                    _unitCode = value;
                    RaisePropertyChanged("UnitCode");
                }
            }
        }
        
        [JsonProperty("options", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<Anonymous7> Options
        {
            get { return _options; }
            set 
            {
                if (_options != value)
                {
                    _options = value;
                    RaisePropertyChanged("Options");
                }
            }
        }
        
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
        
        public static Shipment FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<Shipment>(data);
        }
        
        public event PropertyChangedEventHandler PropertyChanged;    
        
        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChangedEventHandler handler = PropertyChanged;    
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
