namespace UnifaunService.ShipmentRequest {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System.Collections.ObjectModel;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class Shipment : INotifyPropertyChanged {

        //Sender
        private Sender _sender = new Sender();

        [JsonProperty("sender", Required = Required.Always)]
        [Required]
        public Sender Sender
        {
            get { return _sender; }
            set
            {
                if(_sender != value){
                    _sender = value;
                    RaisePropertyChanged();
                }
    }
}

        //SenderPartners
        private ObservableCollection<Anonymous> _senderPartners = new ObservableCollection<Anonymous>();

        [JsonProperty("senderPartners", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<Anonymous> SenderPartners
        {
            get { return _senderPartners; }
            set
            {
                if(_senderPartners != value){
                _senderPartners = value;
                RaisePropertyChanged();
                }
            }
        }
        
        
        //Dispatch 
        private Dispatch _dispatch = new Dispatch();

        [JsonProperty("dispatch", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Dispatch Dispatch
        {
            get { return _dispatch; }
            set
            {
                if(_dispatch != value){
                    _dispatch = value;
                    RaisePropertyChanged();
                }
            }
        }
        

        //Receiver
        private Receiver _receiver = new Receiver();

        [JsonProperty("receiver", Required = Required.Always)]
        [Required]
        public Receiver Receiver
        {
            get { return _receiver; }
            set
            {
                if(_receiver != value){
                    _receiver = value;
                    RaisePropertyChanged();
                }
            }
        }

        //ReceiverPartners
        private ObservableCollection<Anonymous2> _receiverPartners = new ObservableCollection<Anonymous2>();

        [JsonProperty("receiverPartners", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<Anonymous2> ReceiverPartners
        {
            get { return _receiverPartners; }
            set
            {
                if(_receiverPartners != value){
                _receiverPartners = value;
                RaisePropertyChanged();
                }
            }
        }

        //Delivery
        private Delivery _delivery = new Delivery();

        [JsonProperty("delivery", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Delivery Delivery
        {
            get { return _delivery; }
            set
            {
                if(_delivery != value){
                    _delivery = value;
                    RaisePropertyChanged();
                }
            }
        }

        //Agent
        private Agent _agent = new Agent();

        [JsonProperty("agent", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Agent Agent
        {
            get { return _agent; }
            set
            {
                if(_agent != value){
                _agent = value;
                RaisePropertyChanged();
                }
            }
        }

        //ReturnPart
        private ReturnPart _returnPart = new ReturnPart();

        [JsonProperty("returnPart", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ReturnPart ReturnPart
        {
            get { return _returnPart; }
            set
            {
                if(_returnPart != value){
                _returnPart = value;
                RaisePropertyChanged();
                }
            }
        }

        //Freight
        private FreightPayer _freightPayer = new FreightPayer();

        [JsonProperty("freightPayer", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public FreightPayer FreightPayer
        {
            get { return _freightPayer; }
            set
            {
                if(_freightPayer != value){
                _freightPayer = value;
                RaisePropertyChanged();
                }
            }
        }

        //FreightPayerPartners
        private ObservableCollection<Anonymous3> _freightPayerPartners = new ObservableCollection<Anonymous3>();

        [JsonProperty("freightPayerPartners", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<Anonymous3> FreightPayerPartners
        {
            get { return _freightPayerPartners; }
            set
            {
                if(_freightPayerPartners != value){
                _freightPayerPartners = value;
                RaisePropertyChanged();
                }
            }
        }

        //TaxPayer
        private TaxPayer _taxPayer = new TaxPayer();

        [JsonProperty("taxPayer", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public TaxPayer TaxPayer
        {
            get { return _taxPayer; }
            set
            {
                if(_taxPayer != value){
                _taxPayer = value;
                RaisePropertyChanged();
                }
            }
        }

        //TaxPayerPartners
        private ObservableCollection<Anonymous4> _taxPayerPartners = new ObservableCollection<Anonymous4>();

        [JsonProperty("taxPayerPartners", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<Anonymous4> TaxPayerPartners
        {
            get { return _taxPayerPartners; }
            set
            {
                if(_taxPayerPartners != value){
                _taxPayerPartners = value;
                RaisePropertyChanged();
                }
            }
        }

        //CustomsPayer
        private CustomsPayer _customsPayer = new CustomsPayer();

        [JsonProperty("customsPayer", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public CustomsPayer CustomsPayer
        {
            get { return _customsPayer; }
            set
            {
                if(_customsPayer != value){
                _customsPayer = value;
                RaisePropertyChanged();
                }
            }
        }

        //CustomsPayerPartners
        private ObservableCollection<Anonymous5> _customsPayerPartners = new ObservableCollection<Anonymous5>();

        [JsonProperty("customsPayerPartners", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<Anonymous5> CustomsPayerPartners
        {
            get { return _customsPayerPartners; }
            set
            {
                if(_customsPayerPartners != value){
                _customsPayerPartners = value;
                RaisePropertyChanged();
                }
            }
        }


        //Favorite
        private string _favorite;

        [JsonProperty("favorite", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Favorite
        {
            get { return _favorite; }
            set
            {
                if(_favorite != value){
                    _favorite = value;
                    RaisePropertyChanged();
                }
            }
        }

        //ProfileGroup
        private string _profileGroup;

        [JsonProperty("profileGroup", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ProfileGroup
        {
            get { return _profileGroup; }
            set
            {
                if(_profileGroup != value){
                    _profileGroup = value;
                    RaisePropertyChanged();
                }
            }
        }

        //Note
        private string _note;

        [JsonProperty("note", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Note
        {
            get { return _note; }
            set
            {
                if(_note != value){
                _note = value;
                RaisePropertyChanged();
                }
            }
        }

        //Test
        private bool _test;

        [JsonProperty("test", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool Test
        {
            get { return _test; }
            set
            {
                if(_test != value){
                    _test = value;
                    RaisePropertyChanged();
                }
            }
        }

        //LinkPrintKey
        private string _linkPrintKey;

        [JsonProperty("linkPrintKey", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string LinkPrintKey
        {
            get { return _linkPrintKey; }
            set
            {
                if(_linkPrintKey != value){
                    _linkPrintKey = value;
                    RaisePropertyChanged();
                }
            }
        }

        //OrderNo
        private string _orderNo;

        [JsonProperty("orderNo", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string OrderNo
        {
            get { return _orderNo; }
            set
            {
                if(_orderNo != value){
                    _orderNo = value;
                    RaisePropertyChanged();
                }
            }
        }

        //MergeId
        private string _mergeId;

        [JsonProperty("mergeId", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string MergeId
        {
            get { return _mergeId; }
            set
            {
                if(_mergeId != value){
                    _mergeId = value;
                    RaisePropertyChanged();
                }
            }
        }

        //FreeText1
        private string _freeText1;

        [JsonProperty("freeText1", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string FreeText1
        {
            get { return _freeText1; }
            set
            {
                if(_freeText1 != value){
                    _freeText1 = value;
                    RaisePropertyChanged();
                }
            }
        }

        //FreeText2
        private string _freeText2;

        [JsonProperty("freeText2", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string FreeText2
        {
            get { return _freeText2; }
            set
            {
                if(_freeText2 != value){
                    _freeText2 = value;
                    RaisePropertyChanged();
                }
            }
        }

        //FreeText3
        private string _freeText3;

        [JsonProperty("freeText3", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string FreeText3
        {
            get { return _freeText3; }
            set
            {
                if(_freeText3 != value){
                    _freeText3 = value;
                    RaisePropertyChanged();
                }
            }
        }

        //FreeText4
        private string _freeText4;

        [JsonProperty("freeText4", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string FreeText4
        {
            get { return _freeText4; }
            set
            {
                if(_freeText4 != value){
                    _freeText4 = value;
                    RaisePropertyChanged();
                }
            }
        }

        //SenderReference
        private string _senderReference;

        [JsonProperty("senderReference", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string SenderReference
        {
            get { return _senderReference; }
            set
            {
                if(_senderReference != value){
                    _senderReference = value;
                    RaisePropertyChanged();
                }
            }
        }

        //ReceiverReference
        private string _receiverReference;

        [JsonProperty("receiverReference", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ReceiverReference
        {
            get { return _receiverReference; }
            set
            {
                if(_receiverReference != value){
                    _receiverReference = value;
                    RaisePropertyChanged();
                }
            }
        }

        //GoodsDescription
        private string _goodsDescription;

        [JsonProperty("goodsDescription", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string GoodsDescription
        {
            get { return _goodsDescription; }
            set
            {
                if(_goodsDescription != value){
                    _goodsDescription = value;
                    RaisePropertyChanged();
                }
            }
        }

        //BulkId
        private string _bulkId;

        [JsonProperty("bulkId", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string BulkId
        {
            get { return _bulkId; }
            set
            {
                if(_bulkId != value){
                    _bulkId = value;
                    RaisePropertyChanged();
                }
            }
        }

        //TotalEurPallets
        private int _totalEurPallets;

        [JsonProperty("totalEurPallets", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public int TotalEurPallets
        {
            get { return _totalEurPallets; }
            set
            {
                if(_totalEurPallets != value){
                _totalEurPallets = value;
                RaisePropertyChanged();
                }
            }
        }

        //TotalHalfPallets
        private int _totalHalfPallets;

        [JsonProperty("totalHalfPallets", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public int TotalHalfPallets
    {
        get { return _totalHalfPallets; }
        set
        {
            if(_totalHalfPallets != value){
                _totalHalfPallets = value;
                RaisePropertyChanged();
            }
        }
    }

        //TotalQuarterPallets
        private int _totalQuarterPallets;

        [JsonProperty("totalQuarterPallets", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public int TotalQuarterPallets
        {
            get { return _totalQuarterPallets; }
            set
            {
                if(_totalQuarterPallets != value){
                    _totalQuarterPallets = value;
                    RaisePropertyChanged();
                }
            }
        }

        //TotalWeight
        private double _totalWeight;

        [JsonProperty("totalWeight", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public double TotalWeight
    {
        get { return _totalWeight; }
        set
        {
            if(_totalWeight != value){
                _totalWeight = value;
                RaisePropertyChanged();
            }
        }
    }

        //TotalVolume
        private double _totalVolume;

        [JsonProperty("totalVolume", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public double TotalVolume
        {
            get { return _totalVolume; }
            set
            {
                if(_totalVolume != value){
                    _totalVolume = value;
                    RaisePropertyChanged();
                }
            }
        }

        //TotalLoadingMeters
        private double _totalLoadingMeters;

        [JsonProperty("totalLoadingMeters", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public double TotalLoadingMeters
        {
            get { return _totalLoadingMeters; }
            set
            {
                if(_totalLoadingMeters != value){
                    _totalLoadingMeters = value;
                    RaisePropertyChanged();
                }
            }
        }

        //TotalSortCode
        private string _totalSortCode;

        [JsonProperty("totalSortCode", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string TotalSortCode
    {
        get { return _totalSortCode; }
        set
        {
            if(_totalSortCode != value){
                _totalSortCode = value;
                RaisePropertyChanged();
            }
        }
    }

        //TotalQuantity
        private int _totalQuantity;

        [JsonProperty("totalQuantity", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public int TotalQuantity
        {
            get { return _totalQuantity; }
            set
            {
                if(_totalQuantity != value){
                    _totalQuantity = value;
                    RaisePropertyChanged();
                }
            }
        }

        //TotalPieces
        private int _totalPieces;

        [JsonProperty("totalPieces", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public int TotalPieces
        {
            get { return _totalPieces; }
            set
            {
                if(_totalPieces != value){
                    _totalPieces = value;
                    RaisePropertyChanged();
                }
            }
        }

        //TotalPallets
        private int _totalPallets;

        [JsonProperty("totalPallets", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        [Range(0, 2147483647)]
        public int TotalPallets
        {
            get { return _totalPallets; }
            set
            {
                if(_totalPallets != value){
                    _totalPallets = value;
                    RaisePropertyChanged();
                }
            }
        }

        //WaybillFreeText1
        private string _waybillFreeText1;

        [JsonProperty("waybillFreeText1", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string WaybillFreeText1
        {
            get { return _waybillFreeText1; }
            set
            {
                if(_waybillFreeText1 != value){
                    _waybillFreeText1 = value;
                    RaisePropertyChanged();
                }
            }
        }

        //WaybillFreeText2
        private string _waybillFreeText2;

        [JsonProperty("waybillFreeText2", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string WaybillFreeText2
        {
            get { return _waybillFreeText2; }
            set
            {
                if(_waybillFreeText2 != value){
                    _waybillFreeText2 = value;
                    RaisePropertyChanged();
                }
            }
        }

        //WaybillFreeText3
        private string _waybillFreeText3;

        [JsonProperty("waybillFreeText3", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string WaybillFreeText3
        {
            get { return _waybillFreeText3; }
            set
            {
                if(_waybillFreeText3 != value){
                    _waybillFreeText3 = value;
                    RaisePropertyChanged();
                }
            }
        }

        //WaybillFreeText4
        private string _waybillFreeText4;

        [JsonProperty("waybillFreeText4", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string WaybillFreeText4
        {
            get { return _waybillFreeText4; }
            set
            {
                if(_waybillFreeText4 != value){
                    _waybillFreeText4 = value;
                    RaisePropertyChanged();
                }
            }
        }

        //WaybillFreeText5
        private string _waybillFreeText5;

        [JsonProperty("waybillFreeText5", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string WaybillFreeText5
        {
            get { return _waybillFreeText5; }
            set
            {
                if(_waybillFreeText5 != value){
                    _waybillFreeText5 = value;
                    RaisePropertyChanged();
                }
            }
        }

        //WaybillSpecialAgreement
        private string _waybillSpecialAgreement;

        [JsonProperty("waybillSpecialAgreement", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string WaybillSpecialAgreement
        {
            get { return _waybillSpecialAgreement; }
            set
            {
                if(_waybillSpecialAgreement != value){
                    _waybillSpecialAgreement = value;
                    RaisePropertyChanged();
                }
            }
        }

        //WaybillDocuments1
        private string _waybillDocuments1;

        [JsonProperty("waybillDocuments1", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string WaybillDocuments1
        {
            get { return _waybillDocuments1; }
            set
            {
                if(_waybillDocuments1 != value){
                    _waybillDocuments1 = value;
                    RaisePropertyChanged();
                }
            }
        }

        //WaybillDocuments2
        private string _waybillDocuments2;

        [JsonProperty("waybillDocuments2", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string WaybillDocuments2
        {
            get { return _waybillDocuments2; }
            set
            {
                if(_waybillDocuments2 != value){
                    _waybillDocuments2 = value;
                    RaisePropertyChanged();
                }
            }
        }

        //WaybillCondition
        private string _waybillCondition;

        [JsonProperty("waybillCondition", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string WaybillCondition
        {
            get { return _waybillCondition; }
            set
            {
                if(_waybillCondition != value){
                    _waybillCondition = value;
                    RaisePropertyChanged();
                }
            }
        }

        //TermsCode
        private string _termsCode;

        [JsonProperty("termsCode", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string TermsCode
    {
        get { return _termsCode; }
        set
        {
            if(_termsCode != value){
                _termsCode = value;
                RaisePropertyChanged();
            }
        }
    }

        //TermsLocation
        private string _termsLocation;

        [JsonProperty("termsLocation", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string TermsLocation
    {
        get { return _termsLocation; }
        set
        {
            if(_termsLocation != value){
                _termsLocation = value;
                RaisePropertyChanged();
            }
        }
    }

        //TermsLocationIdentifier
        private string _termsLocationIdentifier;

        [JsonProperty("termsLocationIdentifier", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string TermsLocationIdentifier
        {
            get { return _termsLocationIdentifier; }
            set
            {
                if(_termsLocationIdentifier != value){
                    _termsLocationIdentifier = value;
                    RaisePropertyChanged();
                }
            }
        }

        //PrintSet
        private ObservableCollection<string> _printSet = new ObservableCollection<string>();

        [JsonProperty("printSet", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<string> PrintSet
    {
        get { return _printSet; }
        set
        {
            if(_printSet != value){
            _printSet = value;
            RaisePropertyChanged();
                }
    }
        }

        //ShipDate
        private System.DateTime _shipDate;

        [JsonProperty("shipDate", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime ShipDate
        {
            get { return _shipDate; }
            set
            {
                if(_shipDate != value){
                    _shipDate = value;
                    RaisePropertyChanged();
                }
            }
        }

    //PickupTime
    private System.DateTime _pickupTime;

        [JsonProperty("pickupTime", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime PickupTime
        {
            get { return _pickupTime; }
            set
            {
                if(_pickupTime != value){
                    _pickupTime = value;
                    RaisePropertyChanged();
                }
            }
        }

        //DeliveryDate
        private string _deliveryDate;

        [JsonProperty("deliveryDate", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string DeliveryDate
        {
            get { return _deliveryDate; }
            set
            {
                if(_deliveryDate != value){
                _deliveryDate = value;
                RaisePropertyChanged();
                }
            }
        }

        //DeliveryTimeEarliest
        private string _deliveryTimeEarliest;

        [JsonProperty("deliveryTimeEarliest", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string DeliveryTimeEarliest
    {
        get { return _deliveryTimeEarliest; }
        set
        {
            if(_deliveryTimeEarliest != value){
                _deliveryTimeEarliest = value;
                RaisePropertyChanged();
            }
        }
    }

        //DeliveryTimeLastest
        private string _deliveryTimeLastest;

        [JsonProperty("deliveryTimeLastest", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string DeliveryTimeLastest
        {
            get { return _deliveryTimeLastest; }
            set
            {
                if(_deliveryTimeLastest != value){
                    _deliveryTimeLastest = value;
                    RaisePropertyChanged();
                }
            }
        }

        //ShipmentNo
        private string _shipmentNo;

        [JsonProperty("shipmentNo", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ShipmentNo
        {
            get { return _shipmentNo; }
            set
            {
                if(_shipmentNo != value){
                _shipmentNo = value;
                RaisePropertyChanged();
                }
            }
        }

        //EdiForward
        private bool _ediForward;

        [JsonProperty("ediForward", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool EdiForward
        {
            get { return _ediForward; }
            set
            {
                if(_ediForward != value){
                    _ediForward = value;
                    RaisePropertyChanged();
                }
            }
        }

        //TplFormat
        private bool _tplFormat;

        [JsonProperty("tplFormat", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool TplFormat
        {
            get { return _tplFormat; }
            set
            {
                if(_tplFormat != value){
                    _tplFormat = value;
                    RaisePropertyChanged();
                }
            }
        }

        // PdfInsert

        private string _pdfInsert;

        [JsonProperty("pdfInsert", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string PdfInsert
        {
            get { return _pdfInsert; }
            set
            {
                if (_pdfInsert != value)
                {
                    _pdfInsert = value;
                    RaisePropertyChanged();
                }
            }
        }

        // DeliveryInstruction

        private string _deliveryInstruction;

        [JsonProperty("deliveryInstruction", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string DeliveryInstruction
        {
            get { return _deliveryInstruction; }
            set
            {
                if (_deliveryInstruction != value)
                {
                    _deliveryInstruction = value;
                    RaisePropertyChanged();
                }
            }
        }

        // CustomLabelText1

        private string _customLabelText1;

        [JsonProperty("customLabelText1", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomLabelText1
    {
        get { return _customLabelText1; }
        set
        {
            if (_customLabelText1 != value){
                _customLabelText1 = value;
                RaisePropertyChanged();
            }
        }
    }

        // CustomLabelText2

        private string _customLabelText2;

        [JsonProperty("customLabelText2", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomLabelText2
        {
            get { return _customLabelText2; }
            set
            {
                if (_customLabelText2 != value)
                {
                    _customLabelText2 = value;
                    RaisePropertyChanged();
                }
            }
        }

        // CustomLabelText3

        private string _customLabelText3;

        [JsonProperty("customLabelText3", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomLabelText3
        {
            get { return _customLabelText3; }
            set
            {
                if (_customLabelText3 != value)
                {
                    _customLabelText3 = value;
                    RaisePropertyChanged();
                }
            }
        }

        // CustomLabelText4

        private string _customLabelText4;

        [JsonProperty("customLabelText4", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomLabelText4
        {
            get { return _customLabelText4; }
            set
            {
                if (_customLabelText4 != value)
                {
                    _customLabelText4 = value;
                    RaisePropertyChanged();
                }
            }
        }

        // CustomLabelText5

        private string _customLabelText5;

        [JsonProperty("customLabelText5", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomLabelText5
        {
            get { return _customLabelText5; }
            set
            {
                if (_customLabelText5 != value)
                {
                    _customLabelText5 = value;
                    RaisePropertyChanged();
                }
            }
        }

        // CustomLabelText6

        private string _customLabelText6;

        [JsonProperty("customLabelText6", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomLabelText6
        {
            get { return _customLabelText6; }
            set
            {
                if (_customLabelText6 != value)
                {
                    _customLabelText6 = value;
                    RaisePropertyChanged();
                }
            }
        }

        // UnitCode

        private string _unitCode;

        [JsonProperty("unitCode", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string UnitCode
        {
            get { return _unitCode; }
            set
            {
                if (_unitCode != value)
                {
                    _unitCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        // Service

        private Service _service = new Service();

        [JsonProperty("service", Required = Required.Always)]
        [Required]
        public Service Service
        {
            get { return _service; }
            set
            {
                if(_service != value){
                    _service = value;
                    RaisePropertyChanged();
                }
            }
        }

        // Parcels

        //Parcels
        private ObservableCollection<Anonymous6> _parcels = new ObservableCollection<Anonymous6>();

        [JsonProperty("parcels", Required = Required.Always)]
        [Required]
        public ObservableCollection<Anonymous6> Parcels
        {
            get { return _parcels; }
            set
            {
                if(_parcels != value){
                _parcels = value;
                RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("customsDeclaration", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public CustomsDeclaration CustomsDeclaration
        {
            get { return _customsDeclaration; }
            set
            {
                if(_customsDeclaration != value){
                    _customsDeclaration = value;
                    RaisePropertyChanged();
                }
            }
    }
    //CustomsDeclaration
    private CustomsDeclaration _customsDeclaration = new CustomsDeclaration();

        //Options
        private ObservableCollection<Anonymous7> _options = new ObservableCollection<Anonymous7>();

        [JsonProperty("options", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<Anonymous7> Options
        {
            get { return _options; }
            set
            {
                if(_options != value){
                _options = value;
                RaisePropertyChanged();
                }
            }
        }

        public string ToJson() {
            return JsonConvert.SerializeObject(this);
        }

        public static Shipment FromJson(string data) {
            return JsonConvert.DeserializeObject<Shipment>(data);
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
