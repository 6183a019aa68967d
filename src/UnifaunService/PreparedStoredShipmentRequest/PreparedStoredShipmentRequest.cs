/*
 * Holds one stored-shipment request as a mutable object that Newtonsoft.Json writes to and reads
 * from JSON, with each property mapped to a camelCase key. Every setter stores a new value only
 * when it differs from the current one and then calls RaisePropertyChanged, so listeners get one
 * PropertyChanged event per real change. Nested objects and lists start as fresh empty instances,
 * so a new request can be filled in place without null checks. ToJson and FromJson move the whole
 * object graph at once, and the Required setting on each JsonProperty decides which keys must
 * appear and which may hold null.
 */
namespace UnifaunService.PreparedStoredShipmentRequest
{
    using System = global::System;

    /// <summary>
    /// The class exposes change notification only through the PropertyChanged event declared near
    /// the end, which every property setter raises through RaisePropertyChanged.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class PreparedStoredShipmentRequest : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Sender, Receiver and Service are marked Required.Always and start non-null, so a freshly
        /// built request can be serialized at once. Assigning null to any of them makes ToJson
        /// throw a JsonSerializationException, because Newtonsoft refuses to write a null value for
        /// a property that requires one.
        /// </summary>
        private Sender _sender = new Sender();
        /// <summary>
        /// Collection fields start empty, not null. An untouched request therefore writes
        /// "senderPartners": [], because NullValueHandling.Ignore drops a key only when the value
        /// is null and an empty collection is not null.
        /// </summary>
        private global::System.Collections.ObjectModel.ObservableCollection<Anonymous> _senderPartners = new global::System.Collections.ObjectModel.ObservableCollection<Anonymous>();
        /// <summary>
        /// Dispatch starts non-null like the other nested objects, so it is written as an object
        /// unless a caller sets it to null.
        /// </summary>
        private Dispatch _dispatch = new Dispatch();
        private Receiver _receiver = new Receiver();
        /// <summary>
        /// Same pattern as the sender partners: an empty list is written as [] and null drops the
        /// key.
        /// </summary>
        private global::System.Collections.ObjectModel.ObservableCollection<Anonymous2> _receiverPartners = new global::System.Collections.ObjectModel.ObservableCollection<Anonymous2>();
        private Delivery _delivery = new Delivery();
        private Agent _agent = new Agent();
        private ReturnPart _returnPart = new ReturnPart();
        private FreightPayer _freightPayer = new FreightPayer();
        private global::System.Collections.ObjectModel.ObservableCollection<Anonymous3> _freightPayerPartners = new global::System.Collections.ObjectModel.ObservableCollection<Anonymous3>();
        private TaxPayer _taxPayer = new TaxPayer();
        private global::System.Collections.ObjectModel.ObservableCollection<Anonymous4> _taxPayerPartners = new global::System.Collections.ObjectModel.ObservableCollection<Anonymous4>();
        private CustomsPayer _customsPayer = new CustomsPayer();
        private global::System.Collections.ObjectModel.ObservableCollection<Anonymous5> _customsPayerPartners = new global::System.Collections.ObjectModel.ObservableCollection<Anonymous5>();
        /// <summary>
        /// Reference-type scalars such as this string start as null, and NullValueHandling.Ignore
        /// on their properties keeps them out of ToJson output until a value is assigned.
        /// </summary>
        private string _developerId;
        private string _favorite;
        private string _profileGroup;
        private string _note;
        private string _route;
        /// <summary>
        /// Value-type fields can never be null, so NullValueHandling.Ignore never drops them. An
        /// untouched request still writes "test": false.
        /// </summary>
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
        /// <summary>
        /// Integer totals default to 0 and are always written. For example, a request with no
        /// pallet data still sends "totalEurPallets": 0.
        /// </summary>
        private int _totalEurPallets;
        private int _totalHalfPallets;
        private int _totalQuarterPallets;
        /// <summary>
        /// The doubles default to 0.0 and are written as 0.0 even when never set.
        /// </summary>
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
        /// <summary>
        /// The print set is a list of plain strings that starts empty, so [] is written until
        /// entries are added.
        /// </summary>
        private global::System.Collections.ObjectModel.ObservableCollection<string> _printSet = new global::System.Collections.ObjectModel.ObservableCollection<string>();
        /// <summary>
        /// Both DateTime fields default to DateTime.MinValue. With default settings Newtonsoft
        /// writes that as "0001-01-01T00:00:00", so an unset ship date still appears in the output.
        /// </summary>
        private System.DateTime _shipDate;
        private System.DateTime _pickupTime;
        /// <summary>
        /// The delivery date and time window are kept as strings, so no parsing or format check
        /// happens here. Whatever text is assigned is sent unchanged.
        /// </summary>
        private string _deliveryDate;
        private string _deliveryTimeEarliest;
        private string _deliveryTimeLatest;
        private string _shipmentNo;
        private bool _ediForward;
        private bool _tplFormat;
        private string _pdfInsert;
        private string _deliveryInstruction;
        private string _customLabelText1;
        private string _customLabelText2;
        private string _customLabelText3;
        private string _customLabelText4;
        private string _customLabelText5;
        private string _customLabelText6;
        private string _unitCode;
        /// <summary>
        /// Service is the third Required.Always object and starts as an empty instance, for the
        /// same reason as Sender and Receiver.
        /// </summary>
        private Service _service = new Service();
        /// <summary>
        /// Parcels are held in an observable list that starts empty. Required.Always on its
        /// property checks only for presence and non-null, not for item count.
        /// </summary>
        private global::System.Collections.ObjectModel.ObservableCollection<Anonymous6> _parcels = new global::System.Collections.ObjectModel.ObservableCollection<Anonymous6>();
        private CustomsDeclaration _customsDeclaration = new CustomsDeclaration();
        /// <summary>
        /// Options start as an empty list and are written as [] until filled or set to null.
        /// </summary>
        private global::System.Collections.ObjectModel.ObservableCollection<Anonymous7> _options = new global::System.Collections.ObjectModel.ObservableCollection<Anonymous7>();

        /// <summary>Information about the sender.</summary>
        [Newtonsoft.Json.JsonProperty("sender", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public Sender Sender
        {
            // The getter hands back the stored reference. Changing members of that Sender object
            // edits this request without raising PropertyChanged for Sender.
            get { return _sender; }
            set
            {
                // This uses the != operator of Sender. Unless that type defines its own, this is
                // reference inequality, so assigning a different instance with identical contents
                // still counts as a change.
                if (_sender != value)
                {
                    _sender = value;
                    // Each setter passes its name as a literal, so the CallerMemberName default of
                    // RaisePropertyChanged is not used. Renaming a property without updating its
                    // literal would notify listeners about a name that no longer exists.
                    RaisePropertyChanged("Sender");
                }
            }
        }

        /// <summary>
        /// DisallowNull on reading: the key may be missing from the JSON, but if it is present with
        /// a null value, deserialization throws a JsonSerializationException.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("senderPartners", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.ObjectModel.ObservableCollection<Anonymous> SenderPartners
        {
            // Adding or removing items on the returned collection raises only that collection's
            // own CollectionChanged event. It does not raise this class's PropertyChanged.
            get { return _senderPartners; }
            set
            {
                // PropertyChanged fires only when a whole different collection object is assigned.
                // Replacing a list with an equal list that is a separate instance still notifies.
                if (_senderPartners != value)
                {
                    _senderPartners = value;
                    RaisePropertyChanged("SenderPartners");
                }
            }
        }

        /// <summary>
        /// Dispatch is the only property marked AllowNull. On reading, the "dispatch" key must be
        /// present, but its value may be null. On writing, a null Dispatch is left out by
        /// NullValueHandling.Ignore.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("dispatch", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Dispatch Dispatch
        {
            get { return _dispatch; }
            set
            {
                // As with the other nested objects, the check depends on the != operator of
                // Dispatch, by default reference comparison.
                if (_dispatch != value)
                {
                    _dispatch = value;
                    RaisePropertyChanged("Dispatch");
                }
            }
        }

        /// <summary>Information about the receiver.</summary>
        [Newtonsoft.Json.JsonProperty("receiver", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public Receiver Receiver
        {
            // Receiver is Required.Always: FromJson throws if "receiver" is absent or null, and
            // ToJson throws if this property has been set to null.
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

        [Newtonsoft.Json.JsonProperty("receiverPartners", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.ObjectModel.ObservableCollection<Anonymous2> ReceiverPartners
        {
            // The receiver partner list follows the same DisallowNull rule: it may be absent from
            // input but may not be an explicit null.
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

        /// <summary>Information about the delivery.</summary>
        [Newtonsoft.Json.JsonProperty("delivery", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Delivery Delivery
        {
            // Delivery is DisallowNull rather than Always, so input JSON may omit it entirely.
            // When omitted, the property keeps whatever value the object held before the key would
            // have been read.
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
        
        [Newtonsoft.Json.JsonProperty("agent", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Agent Agent
        {
            // Agent follows the same optional, non-null-when-present rule as Delivery.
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

        /// <summary>Information about the return part.</summary>
        [Newtonsoft.Json.JsonProperty("returnPart", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ReturnPart ReturnPart
        {
            // ReturnPart follows the same optional, non-null-when-present rule.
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
        
        /// <summary>Information about the freight payer.</summary>
        [Newtonsoft.Json.JsonProperty("freightPayer", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public FreightPayer FreightPayer
        {
            // FreightPayer follows the same rule. Setting it to null removes "freightPayer" from
            // ToJson output rather than writing null.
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

        [Newtonsoft.Json.JsonProperty("freightPayerPartners", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.ObjectModel.ObservableCollection<Anonymous3> FreightPayerPartners
        {
            // Freight payer partners follow the same empty-list-versus-null behavior as the other
            // partner collections.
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
        
        /// <summary>Information about the tax payer.</summary>
        [Newtonsoft.Json.JsonProperty("taxPayer", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public TaxPayer TaxPayer
        {
            // TaxPayer follows the same optional rule as the other payer objects.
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

        [Newtonsoft.Json.JsonProperty("taxPayerPartners", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.ObjectModel.ObservableCollection<Anonymous4> TaxPayerPartners
        {
            // Tax payer partners behave like the other partner lists.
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

        /// <summary>Information about the customs payer.</summary>
        [Newtonsoft.Json.JsonProperty("customsPayer", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomsPayer CustomsPayer
        {
            // CustomsPayer follows the same optional rule as the other payer objects.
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

        [Newtonsoft.Json.JsonProperty("customsPayerPartners", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.ObjectModel.ObservableCollection<Anonymous5> CustomsPayerPartners
        {
            // Customs payer partners behave like the other partner lists.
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

        [Newtonsoft.Json.JsonProperty("developerId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeveloperId
        {
            // For strings, != compares contents ordinally, so assigning an equal string held in
            // another instance raises nothing. Changing null to "" does raise, because null and
            // empty differ.
            get { return _developerId; }
            set
            {
                // Case matters in this comparison: "abc" to "ABC" counts as a change and notifies.
                if (_developerId != value)
                {
                    _developerId = value;
                    RaisePropertyChanged("DeveloperId");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("favorite", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Favorite
        {
            // Favorite is an optional string. It stays out of the JSON while null.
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

        [Newtonsoft.Json.JsonProperty("profileGroup", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ProfileGroup
        {
            // ProfileGroup uses the same optional-string pattern: omitted while null, written
            // verbatim otherwise.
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

        [Newtonsoft.Json.JsonProperty("note", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Note
        {
            // Note is an optional string with the same behavior.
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

        [Newtonsoft.Json.JsonProperty("route", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Route
        {
            // Route is an optional string with the same behavior.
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

        [Newtonsoft.Json.JsonProperty("test", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool Test
        {
            // Test is a bool, so it is always serialized. Its false default is sent explicitly
            // rather than left out.
            get { return _test; }
            set
            {
                // Repeatedly setting true raises PropertyChanged only on the first assignment.
                // Later assignments of the same value are ignored.
                if (_test != value)
                {
                    _test = value;
                    RaisePropertyChanged("Test");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("linkPrintKey", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LinkPrintKey
        {
            // LinkPrintKey is an optional string with no format check in this class.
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

        [Newtonsoft.Json.JsonProperty("orderNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OrderNo
        {
            // OrderNo is an optional string. The class does not check its length or content.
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

        [Newtonsoft.Json.JsonProperty("mergeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MergeId
        {
            // MergeId is an optional string with the same omission-when-null behavior.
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

        [Newtonsoft.Json.JsonProperty("freeText1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FreeText1
        {
            // The four free-text properties share the same pattern: independent optional strings,
            // each with its own notification name.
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

        [Newtonsoft.Json.JsonProperty("freeText2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonProperty("freeText3", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonProperty("freeText4", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonProperty("senderReference", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SenderReference
        {
            // SenderReference is an optional string, omitted while null.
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

        [Newtonsoft.Json.JsonProperty("receiverReference", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReceiverReference
        {
            // ReceiverReference is an optional string with the same behavior.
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

        [Newtonsoft.Json.JsonProperty("goodsDescription", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GoodsDescription
        {
            // GoodsDescription is an optional string, written verbatim when set.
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

        [Newtonsoft.Json.JsonProperty("bulkId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BulkId
        {
            // BulkId is an optional string. This class does not check it against anything.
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

        /// <summary>
        /// The Range attribute is checked only when validation code such as Validator runs over the
        /// object. The setter itself accepts any int, including negatives, and stores it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("totalEurPallets", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public int TotalEurPallets
        {
            // TotalEurPallets defaults to 0 and is always serialized, since an int is never null.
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

        [Newtonsoft.Json.JsonProperty("totalHalfPallets", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public int TotalHalfPallets
        {
            // TotalHalfPallets carries the same non-negative Range as the other count totals, and
            // the setter likewise does not enforce it.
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

        [Newtonsoft.Json.JsonProperty("totalQuarterPallets", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public int TotalQuarterPallets
        {
            // TotalQuarterPallets follows the same pattern as the other pallet counts.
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

        /// <summary>
        /// TotalWeight is a double whose Range bounds are written as int literals. The bound is
        /// applied only by validation code, not by the setter.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("totalWeight", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double TotalWeight
        {
            get { return _totalWeight; }
            set
            {
                // Double != follows IEEE rules. Assigning NaN when the field already holds NaN
                // still raises PropertyChanged, since NaN != NaN is true. Switching between 0.0
                // and -0.0 raises nothing, since they compare equal.
                if (_totalWeight != value)
                {
                    _totalWeight = value;
                    RaisePropertyChanged("TotalWeight");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("totalVolume", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double TotalVolume
        {
            // TotalVolume behaves like TotalWeight: a double always written, including its 0.0
            // default.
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

        [Newtonsoft.Json.JsonProperty("totalLoadingMeters", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double TotalLoadingMeters
        {
            // TotalLoadingMeters behaves like the other double totals.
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

        [Newtonsoft.Json.JsonProperty("totalSortCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TotalSortCode
        {
            // TotalSortCode is a string, unlike the numeric totals around it, so it is omitted
            // while null.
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

        [Newtonsoft.Json.JsonProperty("totalQuantity", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public int TotalQuantity
        {
            // TotalQuantity is an int total, always written, with the range enforced only by
            // validation.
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

        [Newtonsoft.Json.JsonProperty("totalPieces", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public int TotalPieces
        {
            // TotalPieces follows the same int-total pattern.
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

        [Newtonsoft.Json.JsonProperty("totalPallets", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public int TotalPallets
        {
            // TotalPallets is stored independently of the Eur, half and quarter counts. Nothing
            // here sums or cross-checks them.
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

        [Newtonsoft.Json.JsonProperty("waybillFreeText1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WaybillFreeText1
        {
            // The five waybill free-text fields are separate optional strings with no shared
            // storage or ordering rule.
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

        [Newtonsoft.Json.JsonProperty("waybillFreeText2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonProperty("waybillFreeText3", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonProperty("waybillFreeText4", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonProperty("waybillFreeText5", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonProperty("waybillSpecialAgreement", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WaybillSpecialAgreement
        {
            // WaybillSpecialAgreement is an optional string, omitted while null.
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

        [Newtonsoft.Json.JsonProperty("waybillDocuments1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WaybillDocuments1
        {
            // The two waybill document fields are independent optional strings.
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

        [Newtonsoft.Json.JsonProperty("waybillDocuments2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonProperty("waybillCondition", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WaybillCondition
        {
            // WaybillCondition is an optional string with the same behavior.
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

        [Newtonsoft.Json.JsonProperty("termsCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TermsCode
        {
            // TermsCode, TermsLocation and TermsLocationIdentifier are plain strings. The class
            // keeps no rule linking them, so any may be set without the others.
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

        [Newtonsoft.Json.JsonProperty("termsLocation", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonProperty("termsLocationIdentifier", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonProperty("printSet", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.ObjectModel.ObservableCollection<string> PrintSet
        {
            // Editing entries in the returned print set changes the serialized output without
            // raising PropertyChanged for PrintSet.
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

        [Newtonsoft.Json.JsonProperty("shipDate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime ShipDate
        {
            // ShipDate is a non-nullable DateTime, so it is always serialized, even at its
            // MinValue default.
            get { return _shipDate; }
            set
            {
                // DateTime != compares only ticks and ignores Kind. Assigning 10:00 Utc over 10:00
                // Local raises nothing and keeps the old value, including its Local kind, which
                // Newtonsoft then writes with an offset.
                if (_shipDate != value)
                {
                    _shipDate = value;
                    RaisePropertyChanged("ShipDate");
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("pickupTime", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime PickupTime
        {
            // PickupTime has the same always-written and Kind-ignoring comparison behavior as
            // ShipDate.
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

        [Newtonsoft.Json.JsonProperty("deliveryDate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeliveryDate
        {
            // DeliveryDate is a string even though ShipDate is a DateTime, so it is sent as
            // whatever text was assigned, with no conversion.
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

        [Newtonsoft.Json.JsonProperty("deliveryTimeEarliest", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeliveryTimeEarliest
        {
            // The earliest and latest delivery times are free strings. The class does not check
            // that earliest precedes latest.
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

        [Newtonsoft.Json.JsonProperty("deliveryTimeLatest", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonProperty("shipmentNo", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ShipmentNo
        {
            // ShipmentNo is an optional string, omitted while null.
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

        [Newtonsoft.Json.JsonProperty("ediForward", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool EdiForward
        {
            // EdiForward is a bool that is always serialized, defaulting to false.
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

        [Newtonsoft.Json.JsonProperty("tplFormat", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool TplFormat
        {
            // TplFormat is a bool with the same always-written behavior.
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

        [Newtonsoft.Json.JsonProperty("pdfInsert", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PdfInsert
        {
            // PdfInsert is kept as a string and passed through unchanged.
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

        [Newtonsoft.Json.JsonProperty("deliveryInstruction", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeliveryInstruction
        {
            // DeliveryInstruction is an optional string, omitted while null.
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

        [Newtonsoft.Json.JsonProperty("customLabelText1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomLabelText1
        {
            // The six custom label texts are independent optional strings, each omitted while
            // null.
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

        [Newtonsoft.Json.JsonProperty("customLabelText2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonProperty("customLabelText3", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonProperty("customLabelText4", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonProperty("customLabelText5", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonProperty("customLabelText6", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonProperty("unitCode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UnitCode
        {
            // UnitCode is an optional string with no format check here.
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

        [Newtonsoft.Json.JsonProperty("service", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public Service Service
        {
            // Service is Required.Always: FromJson throws if "service" is missing or null, and
            // ToJson throws if it has been set to null.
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

        /// <summary>An array with one or more of the parcels that is to be included in the shipment.</summary>
        [Newtonsoft.Json.JsonProperty("parcels", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public global::System.Collections.ObjectModel.ObservableCollection<Anonymous6> Parcels
        {
            // Required.Always checks only that "parcels" exists and is not null. An empty list
            // passes, and an untouched request writes "parcels": [].
            get { return _parcels; }
            set
            {
                // Replacing the parcel list notifies. Adding parcels to the current list does not
                // raise this class's event.
                if (_parcels != value)
                {
                    _parcels = value;
                    RaisePropertyChanged("Parcels");
                }
            }
        }

        /// <summary>Information about the customs declaration.</summary>
        [Newtonsoft.Json.JsonProperty("customsDeclaration", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CustomsDeclaration CustomsDeclaration
        {
            // CustomsDeclaration is optional on input, but it starts non-null, so it is written as
            // an object unless set to null.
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

        [Newtonsoft.Json.JsonProperty("options", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.ObjectModel.ObservableCollection<Anonymous7> Options
        {
            // Options follow the same empty-list and DisallowNull behavior as the partner
            // collections.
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

        /// <summary>
        /// ToJson serializes the whole object graph with JsonConvert's default settings, or with
        /// JsonConvert.DefaultSettings if the application has set them.
        /// </summary>
        public string ToJson()
        {
            // Serialization reads every property getter, so it throws if Sender, Receiver, Service
            // or Parcels is null, because they are Required.Always.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        /// <summary>
        /// FromJson builds a new instance through the parameterless constructor and then assigns
        /// each JSON key through its setter. The field initializers therefore run first, and keys
        /// absent from the input keep those defaults.
        /// </summary>
        public static PreparedStoredShipmentRequest FromJson(string data)
        {
            // Deserialization throws a JsonSerializationException when a Required.Always key is
            // missing or null, or when a DisallowNull key is explicitly null. The JSON literal
            // null yields a null result instead of an object.
            return Newtonsoft.Json.JsonConvert.DeserializeObject<PreparedStoredShipmentRequest>(data);
        }

        /// <summary>
        /// The event starts with no subscribers. Setters invoked during FromJson therefore notify
        /// nobody, since no handler can be attached before the object is returned.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The method is protected and virtual, so a subclass can intercept every notification from
        /// all setters in one place.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        protected virtual void RaisePropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // The delegate is copied to a local before the null check. If another thread removes
            // the last handler between the check and the call, the copy still points at the old
            // handler list, so no NullReferenceException occurs.
            var handler = PropertyChanged;
            // With no subscribers the method returns without allocating PropertyChangedEventArgs,
            // so setters cost little when nothing is listening.
            if (handler != null)
                handler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
