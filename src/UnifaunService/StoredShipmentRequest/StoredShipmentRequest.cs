using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace UnifaunService.StoredShipmentRequest
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class StoredShipmentRequest : System.ComponentModel.INotifyPropertyChanged
    {
        private Sender _sender = new Sender();
        private System.Collections.ObjectModel.ObservableCollection<Anonymous> _senderPartners;
        private Dispatch _dispatch;
        private Receiver _receiver = new Receiver();
        private System.Collections.ObjectModel.ObservableCollection<Anonymous2> _receiverPartners;
        private Delivery _delivery;
        private Agent _agent;
        private ReturnPart _returnPart;
        private FreightPayer _freightPayer;
        private System.Collections.ObjectModel.ObservableCollection<Anonymous3> _freightPayerPartners;
        private TaxPayer _taxPayer;
        private System.Collections.ObjectModel.ObservableCollection<Anonymous4> _taxPayerPartners;
        private CustomsPayer _customsPayer;
        private System.Collections.ObjectModel.ObservableCollection<Anonymous5> _customsPayerPartners;
        private string _favorite;
        private string _profileGroup;
        private string _note;
        private bool? _test;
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
        private int? _totalEurPallets;
        private int? _totalHalfPallets;
        private int? _totalQuarterPallets;
        private double? _totalWeight;
        private double? _totalVolume;
        private double? _totalLoadingMeters;
        private string _totalSortCode;
        private int? _totalQuantity;
        private int? _totalPieces;
        private int? _totalPallets;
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
        private System.Collections.ObjectModel.ObservableCollection<string> _printSet;
        private System.DateTime? _shipDate;
        private System.DateTime? _pickupTime;
        private string _deliveryDate;
        private string _deliveryTimeEarliest;
        private string _deliveryTimeLastest;
        private string _shipmentNo;
        private bool? _ediForward;
        private bool? _tplFormat;
        private string _pdfInsert;
        private string _deliveryInstruction;
        private string _customLabelText1;
        private string _customLabelText2;
        private string _customLabelText3;
        private string _customLabelText4;
        private string _customLabelText5;
        private string _customLabelText6;
        private string _unitCode;
        private Service _service = new Service();
        private System.Collections.ObjectModel.ObservableCollection<Anonymous6> _parcels = new System.Collections.ObjectModel.ObservableCollection<Anonymous6>();
        private CustomsDeclaration _customsDeclaration;
        private System.Collections.ObjectModel.ObservableCollection<StoredShipmentOptions> _options;

        [Newtonsoft.Json.JsonProperty("sender", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public Sender Sender
        {
            get { return _sender; }
            set
            {
                if (_sender != value)
                {
                    _sender = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("senderPartners", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<Anonymous> SenderPartners
        {
            get { return _senderPartners; }
            set
            {
                if (_senderPartners != value)
                {
                    _senderPartners = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("dispatch", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Dispatch Dispatch
        {
            get { return _dispatch; }
            set
            {
                if (_dispatch != value)
                {
                    _dispatch = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("receiver", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public Receiver Receiver
        {
            get { return _receiver; }
            set
            {
                if (_receiver != value)
                {
                    _receiver = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("receiverPartners", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<Anonymous2> ReceiverPartners
        {
            get { return _receiverPartners; }
            set
            {
                if (_receiverPartners != value)
                {
                    _receiverPartners = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("delivery", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Delivery Delivery
        {
            get { return _delivery; }
            set
            {
                if (_delivery != value)
                {
                    _delivery = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("agent", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Agent Agent
        {
            get { return _agent; }
            set
            {
                if (_agent != value)
                {
                    _agent = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("returnPart", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ReturnPart ReturnPart
        {
            get { return _returnPart; }
            set
            {
                if (_returnPart != value)
                {
                    _returnPart = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("freightPayer", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public FreightPayer FreightPayer
        {
            get { return _freightPayer; }
            set
            {
                if (_freightPayer != value)
                {
                    _freightPayer = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("freightPayerPartners", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<Anonymous3> FreightPayerPartners
        {
            get { return _freightPayerPartners; }
            set
            {
                if (_freightPayerPartners != value)
                {
                    _freightPayerPartners = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("taxPayer", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public TaxPayer TaxPayer
        {
            get { return _taxPayer; }
            set
            {
                if (_taxPayer != value)
                {
                    _taxPayer = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("taxPayerPartners", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<Anonymous4> TaxPayerPartners
        {
            get { return _taxPayerPartners; }
            set
            {
                if (_taxPayerPartners != value)
                {
                    _taxPayerPartners = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("customsPayer", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomsPayer CustomsPayer
        {
            get { return _customsPayer; }
            set
            {
                if (_customsPayer != value)
                {
                    _customsPayer = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("customsPayerPartners", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<Anonymous5> CustomsPayerPartners
        {
            get { return _customsPayerPartners; }
            set
            {
                if (_customsPayerPartners != value)
                {
                    _customsPayerPartners = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("favorite", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Favorite
        {
            get { return _favorite; }
            set
            {
                if (_favorite != value)
                {
                    _favorite = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("profileGroup", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ProfileGroup
        {
            get { return _profileGroup; }
            set
            {
                if (_profileGroup != value)
                {
                    _profileGroup = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("note", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Note
        {
            get { return _note; }
            set
            {
                if (_note != value)
                {
                    _note = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("test", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Test
        {
            get { return _test; }
            set
            {
                if (_test != value)
                {
                    _test = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("linkPrintKey", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LinkPrintKey
        {
            get { return _linkPrintKey; }
            set
            {
                if (_linkPrintKey != value)
                {
                    _linkPrintKey = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("orderNo", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OrderNo
        {
            get { return _orderNo; }
            set
            {
                if (_orderNo != value)
                {
                    _orderNo = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("mergeId", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MergeId
        {
            get { return _mergeId; }
            set
            {
                if (_mergeId != value)
                {
                    _mergeId = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("freeText1", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FreeText1
        {
            get { return _freeText1; }
            set
            {
                if (_freeText1 != value)
                {
                    _freeText1 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("freeText2", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FreeText2
        {
            get { return _freeText2; }
            set
            {
                if (_freeText2 != value)
                {
                    _freeText2 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("freeText3", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FreeText3
        {
            get { return _freeText3; }
            set
            {
                if (_freeText3 != value)
                {
                    _freeText3 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("freeText4", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FreeText4
        {
            get { return _freeText4; }
            set
            {
                if (_freeText4 != value)
                {
                    _freeText4 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("senderReference", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SenderReference
        {
            get { return _senderReference; }
            set
            {
                if (_senderReference != value)
                {
                    _senderReference = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("receiverReference", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReceiverReference
        {
            get { return _receiverReference; }
            set
            {
                if (_receiverReference != value)
                {
                    _receiverReference = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("goodsDescription", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GoodsDescription
        {
            get { return _goodsDescription; }
            set
            {
                if (_goodsDescription != value)
                {
                    _goodsDescription = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("bulkId", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BulkId
        {
            get { return _bulkId; }
            set
            {
                if (_bulkId != value)
                {
                    _bulkId = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("totalEurPallets", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public int? TotalEurPallets
        {
            get { return _totalEurPallets; }
            set
            {
                if (_totalEurPallets != value)
                {
                    _totalEurPallets = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("totalHalfPallets", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public int? TotalHalfPallets
        {
            get { return _totalHalfPallets; }
            set
            {
                if (_totalHalfPallets != value)
                {
                    _totalHalfPallets = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("totalQuarterPallets", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public int? TotalQuarterPallets
        {
            get { return _totalQuarterPallets; }
            set
            {
                if (_totalQuarterPallets != value)
                {
                    _totalQuarterPallets = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("totalWeight", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double? TotalWeight
        {
            get { return _totalWeight; }
            set
            {
                if (_totalWeight != value)
                {
                    _totalWeight = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("totalVolume", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double? TotalVolume
        {
            get { return _totalVolume; }
            set
            {
                if (_totalVolume != value)
                {
                    _totalVolume = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("totalLoadingMeters", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double? TotalLoadingMeters
        {
            get { return _totalLoadingMeters; }
            set
            {
                if (_totalLoadingMeters != value)
                {
                    _totalLoadingMeters = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("totalSortCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TotalSortCode
        {
            get { return _totalSortCode; }
            set
            {
                if (_totalSortCode != value)
                {
                    _totalSortCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("totalQuantity", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public int? TotalQuantity
        {
            get { return _totalQuantity; }
            set
            {
                if (_totalQuantity != value)
                {
                    _totalQuantity = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("totalPieces", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public int? TotalPieces
        {
            get { return _totalPieces; }
            set
            {
                if (_totalPieces != value)
                {
                    _totalPieces = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("totalPallets", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public int? TotalPallets
        {
            get { return _totalPallets; }
            set
            {
                if (_totalPallets != value)
                {
                    _totalPallets = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("waybillFreeText1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WaybillFreeText1
        {
            get { return _waybillFreeText1; }
            set
            {
                if (_waybillFreeText1 != value)
                {
                    _waybillFreeText1 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("waybillFreeText2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WaybillFreeText2
        {
            get { return _waybillFreeText2; }
            set
            {
                if (_waybillFreeText2 != value)
                {
                    _waybillFreeText2 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("waybillFreeText3", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WaybillFreeText3
        {
            get { return _waybillFreeText3; }
            set
            {
                if (_waybillFreeText3 != value)
                {
                    _waybillFreeText3 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("waybillFreeText4", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WaybillFreeText4
        {
            get { return _waybillFreeText4; }
            set
            {
                if (_waybillFreeText4 != value)
                {
                    _waybillFreeText4 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("waybillFreeText5", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WaybillFreeText5
        {
            get { return _waybillFreeText5; }
            set
            {
                if (_waybillFreeText5 != value)
                {
                    _waybillFreeText5 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("waybillSpecialAgreement", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WaybillSpecialAgreement
        {
            get { return _waybillSpecialAgreement; }
            set
            {
                if (_waybillSpecialAgreement != value)
                {
                    _waybillSpecialAgreement = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("waybillDocuments1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WaybillDocuments1
        {
            get { return _waybillDocuments1; }
            set
            {
                if (_waybillDocuments1 != value)
                {
                    _waybillDocuments1 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("waybillDocuments2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WaybillDocuments2
        {
            get { return _waybillDocuments2; }
            set
            {
                if (_waybillDocuments2 != value)
                {
                    _waybillDocuments2 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("waybillCondition", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WaybillCondition
        {
            get { return _waybillCondition; }
            set
            {
                if (_waybillCondition != value)
                {
                    _waybillCondition = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("termsCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TermsCode
        {
            get { return _termsCode; }
            set
            {
                if (_termsCode != value)
                {
                    _termsCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("termsLocation", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TermsLocation
        {
            get { return _termsLocation; }
            set
            {
                if (_termsLocation != value)
                {
                    _termsLocation = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("termsLocationIdentifier", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TermsLocationIdentifier
        {
            get { return _termsLocationIdentifier; }
            set
            {
                if (_termsLocationIdentifier != value)
                {
                    _termsLocationIdentifier = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("printSet", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<string> PrintSet
        {
            get { return _printSet; }
            set
            {
                if (_printSet != value)
                {
                    _printSet = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("shipDate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ShipDate
        {
            get { return _shipDate; }
            set
            {
                if (_shipDate != value)
                {
                    _shipDate = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("pickupTime", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? PickupTime
        {
            get { return _pickupTime; }
            set
            {
                if (_pickupTime != value)
                {
                    _pickupTime = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("deliveryDate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeliveryDate
        {
            get { return _deliveryDate; }
            set
            {
                if (_deliveryDate != value)
                {
                    _deliveryDate = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("deliveryTimeEarliest", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeliveryTimeEarliest
        {
            get { return _deliveryTimeEarliest; }
            set
            {
                if (_deliveryTimeEarliest != value)
                {
                    _deliveryTimeEarliest = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("deliveryTimeLastest", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeliveryTimeLastest
        {
            get { return _deliveryTimeLastest; }
            set
            {
                if (_deliveryTimeLastest != value)
                {
                    _deliveryTimeLastest = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("shipmentNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ShipmentNo
        {
            get { return _shipmentNo; }
            set
            {
                if (_shipmentNo != value)
                {
                    _shipmentNo = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("ediForward", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? EdiForward
        {
            get { return _ediForward; }
            set
            {
                if (_ediForward != value)
                {
                    _ediForward = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("tplFormat", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? TplFormat
        {
            get { return _tplFormat; }
            set
            {
                if (_tplFormat != value)
                {
                    _tplFormat = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("pdfInsert", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonProperty("deliveryInstruction", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonProperty("customLabelText1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomLabelText1
        {
            get { return _customLabelText1; }
            set
            {
                if (_customLabelText1 != value)
                {
                    _customLabelText1 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("customLabelText2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonProperty("customLabelText3", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonProperty("customLabelText4", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonProperty("customLabelText5", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonProperty("customLabelText6", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonProperty("unitCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonProperty("service", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public Service Service
        {
            get { return _service; }
            set
            {
                if (_service != value)
                {
                    _service = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("parcels", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public System.Collections.ObjectModel.ObservableCollection<Anonymous6> Parcels
        {
            get { return _parcels; }
            set
            {
                if (_parcels != value)
                {
                    _parcels = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("customsDeclaration", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomsDeclaration CustomsDeclaration
        {
            get { return _customsDeclaration; }
            set
            {
                if (_customsDeclaration != value)
                {
                    _customsDeclaration = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("options", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<StoredShipmentOptions> Options
        {
            get { return _options; }
            set
            {
                if (_options != value)
                {
                    _options = value;
                    RaisePropertyChanged();
                }
            }
        }

        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static StoredShipmentRequest FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<StoredShipmentRequest>(data);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
