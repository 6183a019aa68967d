namespace UnifaunService.ShipmentRequest
{
    using System = global::System;

#pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.36.0 (Newtonsoft.Json v9.0.0.0)")]
    public class CustomsDeclaration : System.ComponentModel.INotifyPropertyChanged
    {
        private Sender2 _sender = new Sender2();
        private Receiver2 _receiver = new Receiver2();
        private System.Collections.ObjectModel.ObservableCollection<string> _printSet = new System.Collections.ObjectModel.ObservableCollection<string>();
        private int _parcelCount;
        private string _reference;
        private string _sourceCountryCode;
        private string _destinationCountryCode;
        private string _shippingCodeBorder;
        private string _shippingCodeDomestic;
        private string _finance1;
        private string _finance2;
        private string _declarantCity;
        private string _declarantDate;
        private string _declarant;
        private string _jobTitle;
        private bool _edocNormal;
        private string _representative1;
        private string _representative2;
        private string _representativeOrgNo;
        private string _invoiceType;
        private string _invoiceNo;
        private double _discount;
        private double _freightCharges;
        private double _insuranceCharges;
        private double _otherCharges;
        private string _exportLicenseNo;
        private string _exportDeclaration1;
        private string _exportDeclaration2;
        private string _generalNote1;
        private string _generalNote2;
        private string _generalNote3;
        private string _generalNote4;
        private string _currencyCode;
        private string _importExportType;
        private string _invoiceDeclaration1;
        private string _invoiceDeclaration2;
        private string _importLicenseNo;
        private string _certificate;
        private string _explanation;
        private string _termCode;
        private string _termLocation;
        private string _movementReferenceNo;
        private System.Collections.ObjectModel.ObservableCollection<Anonymous10> _lines = new System.Collections.ObjectModel.ObservableCollection<Anonymous10>();

        /// <summary>
        /// The sender
        /// </summary>
        [Newtonsoft.Json.JsonProperty("sender", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Sender2 Sender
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

        [Newtonsoft.Json.JsonProperty("receiver", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Receiver2 Receiver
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

        [Newtonsoft.Json.JsonProperty("printSet", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonProperty("parcelCount", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public int ParcelCount
        {
            get { return _parcelCount; }
            
            set 
            {
                if (_parcelCount != value)
                {
                    _parcelCount = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("reference", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Reference
        {
            get { return _reference; }
            
            set 
            {
                if (_reference != value)
                {
                    _reference = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("sourceCountryCode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SourceCountryCode
        {
            get { return _sourceCountryCode; }
            
            set 
            {
                if (_sourceCountryCode != value)
                {
                    _sourceCountryCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("destinationCountryCode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DestinationCountryCode
        {
            get { return _destinationCountryCode; }
            
            set 
            {
                if (_destinationCountryCode != value)
                {
                    _destinationCountryCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("shippingCodeBorder", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ShippingCodeBorder
        {
            get { return _shippingCodeBorder; }
            
            set 
            {
                if (_shippingCodeBorder != value)
                {
                    _shippingCodeBorder = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("shippingCodeDomestic", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ShippingCodeDomestic
        {
            get { return _shippingCodeDomestic; }
            
            set 
            {
                if (_shippingCodeDomestic != value)
                {
                    _shippingCodeDomestic = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("finance1", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Finance1
        {
            get { return _finance1; }
            
            set 
            {
                if (_finance1 != value)
                {
                    _finance1 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("finance2", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Finance2
        {
            get { return _finance2; }
            
            set 
            {
                if (_finance2 != value)
                {
                    _finance2 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("declarantCity", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeclarantCity
        {
            get { return _declarantCity; }
            
            set 
            {
                if (_declarantCity != value)
                {
                    _declarantCity = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("declarantDate", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeclarantDate
        {
            get { return _declarantDate; }
            
            set 
            {
                if (_declarantDate != value)
                {
                    _declarantDate = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("declarant", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Declarant
        {
            get { return _declarant; }
            
            set 
            {
                if (_declarant != value)
                {
                    _declarant = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("jobTitle", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string JobTitle
        {
            get { return _jobTitle; }
            
            set 
            {
                if (_jobTitle != value)
                {
                    _jobTitle = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("edocNormal", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool EdocNormal
        {
            get { return _edocNormal; }
            
            set 
            {
                if (_edocNormal != value)
                {
                    _edocNormal = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("representative1", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Representative1
        {
            get { return _representative1; }
            
            set 
            {
                if (_representative1 != value)
                {
                    _representative1 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("representative2", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Representative2
        {
            get { return _representative2; }
            
            set 
            {
                if (_representative2 != value)
                {
                    _representative2 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("representativeOrgNo", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RepresentativeOrgNo
        {
            get { return _representativeOrgNo; }
            
            set 
            {
                if (_representativeOrgNo != value)
                {
                    _representativeOrgNo = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("invoiceType", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InvoiceType
        {
            get { return _invoiceType; }
            
            set 
            {
                if (_invoiceType != value)
                {
                    _invoiceType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("invoiceNo", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InvoiceNo
        {
            get { return _invoiceNo; }
            
            set 
            {
                if (_invoiceNo != value)
                {
                    _invoiceNo = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("discount", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double Discount
        {
            get { return _discount; }
            
            set 
            {
                if (_discount != value)
                {
                    _discount = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("freightCharges", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double FreightCharges
        {
            get { return _freightCharges; }
            
            set 
            {
                if (_freightCharges != value)
                {
                    _freightCharges = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("insuranceCharges", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double InsuranceCharges
        {
            get { return _insuranceCharges; }
            
            set 
            {
                if (_insuranceCharges != value)
                {
                    _insuranceCharges = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("otherCharges", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public double OtherCharges
        {
            get { return _otherCharges; }
            
            set 
            {
                if (_otherCharges != value)
                {
                    _otherCharges = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("exportLicenseNo", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExportLicenseNo
        {
            get { return _exportLicenseNo; }
            
            set 
            {
                if (_exportLicenseNo != value)
                {
                    _exportLicenseNo = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("exportDeclaration1", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExportDeclaration1
        {
            get { return _exportDeclaration1; }
            
            set 
            {
                if (_exportDeclaration1 != value)
                {
                    _exportDeclaration1 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("exportDeclaration2", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExportDeclaration2
        {
            get { return _exportDeclaration2; }
            
            set 
            {
                if (_exportDeclaration2 != value)
                {
                    _exportDeclaration2 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("generalNote1", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GeneralNote1
        {
            get { return _generalNote1; }
            
            set 
            {
                if (_generalNote1 != value)
                {
                    _generalNote1 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("generalNote2", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GeneralNote2
        {
            get { return _generalNote2; }
            
            set 
            {
                if (_generalNote2 != value)
                {
                    _generalNote2 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("generalNote3", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GeneralNote3
        {
            get { return _generalNote3; }
            
            set 
            {
                if (_generalNote3 != value)
                {
                    _generalNote3 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("generalNote4", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GeneralNote4
        {
            get { return _generalNote4; }
            
            set 
            {
                if (_generalNote4 != value)
                {
                    _generalNote4 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("currencyCode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CurrencyCode
        {
            get { return _currencyCode; }
            
            set 
            {
                if (_currencyCode != value)
                {
                    _currencyCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("importExportType", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ImportExportType
        {
            get { return _importExportType; }
            
            set 
            {
                if (_importExportType != value)
                {
                    _importExportType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("invoiceDeclaration1", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InvoiceDeclaration1
        {
            get { return _invoiceDeclaration1; }
            
            set 
            {
                if (_invoiceDeclaration1 != value)
                {
                    _invoiceDeclaration1 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("invoiceDeclaration2", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InvoiceDeclaration2
        {
            get { return _invoiceDeclaration2; }
            
            set 
            {
                if (_invoiceDeclaration2 != value)
                {
                    _invoiceDeclaration2 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("importLicenseNo", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ImportLicenseNo
        {
            get { return _importLicenseNo; }
            
            set 
            {
                if (_importLicenseNo != value)
                {
                    _importLicenseNo = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("certificate", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Certificate
        {
            get { return _certificate; }
            
            set 
            {
                if (_certificate != value)
                {
                    _certificate = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("explanation", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Explanation
        {
            get { return _explanation; }
            
            set 
            {
                if (_explanation != value)
                {
                    _explanation = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("termCode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TermCode
        {
            get { return _termCode; }
            
            set 
            {
                if (_termCode != value)
                {
                    _termCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("termLocation", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TermLocation
        {
            get { return _termLocation; }
            
            set 
            {
                if (_termLocation != value)
                {
                    _termLocation = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("movementReferenceNo", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MovementReferenceNo
        {
            get { return _movementReferenceNo; }
            
            set 
            {
                if (_movementReferenceNo != value)
                {
                    _movementReferenceNo = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("lines", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<Anonymous10> Lines
        {
            get { return _lines; }
            
            set 
            {
                if (_lines != value)
                {
                    _lines = value;
                    RaisePropertyChanged();
                }
            }
        }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static CustomsDeclaration FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<CustomsDeclaration>(data);
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
