/*
 * Defines the serializable data shapes a shipping service passes around. A shipment carries sender
 * and receiver addresses, package lines, add-ons, customs data and an agent, and result types
 * carry shipment numbers, parcels, PDFs and error lists back. Almost every type is a plain
 * property bag; the only logic is the print-set lookup on a shipment, change notification and a
 * one-line summary on addresses, and severity checks on the error lists. Property initializers
 * give new objects empty lists and child objects, but a DataContractSerializer does not run them
 * for [DataContract] types, so members missing from the payload stay null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace OneClickShipSvc
{
    public class OCSProfile
    {
    }

    /// <summary>
    /// A flat bag of add-on values in which every field except IsActive is a string. Amounts,
    /// dates, times, temperatures and sizes are held as text exactly as given, with no parsing or
    /// range checks in this type.
    /// </summary>
    [DataContract]
    public class OCSShipmentAddon
    {
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string Account { get; set; }
        [DataMember]
        public string AccountType { get; set; }
        [DataMember]
        public bool IsActive { get; set; }
        [DataMember]
        public string Bank { get; set; }
        [DataMember]
        public string Amount { get; set; }
        [DataMember]
        public string CargoFlight { get; set; }
        [DataMember]
        public string Misc { get; set; }
        [DataMember]
        public string MiscType { get; set; }
        [DataMember]
        public string Confirmation { get; set; }
        [DataMember]
        public string ConfirmationMisc { get; set; }
        [DataMember]
        public string Contact { get; set; }
        [DataMember]
        public string Currency { get; set; }
        [DataMember]
        public string CustomerNo { get; set; }
        [DataMember]
        public string CustomerNoIssueNo { get; set; }
        [DataMember]
        public string Date { get; set; }
        [DataMember]
        public string Declarant { get; set; }
        [DataMember]
        public string DocumentType { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string Id { get; set; }
        [DataMember]
        public string Length { get; set; }
        [DataMember]
        public string MaxTemp { get; set; }
        [DataMember]
        public string MinTemp { get; set; }
        [DataMember]
        public string PassengerFlight { get; set; }
        [DataMember]
        public string Reference { get; set; }
        [DataMember]
        public string ReferenceType { get; set; }
        [DataMember]
        public string Text1 { get; set; }
        [DataMember]
        public string Text2 { get; set; }
        [DataMember]
        public string Text3 { get; set; }
        [DataMember]
        public string Text4 { get; set; }
        [DataMember]
        public string Text5 { get; set; }
        [DataMember]
        public string Text6 { get; set; }
        [DataMember]
        public string Text7 { get; set; }
        [DataMember]
        public string Text8 { get; set; }
        [DataMember]
        public string Text9 { get; set; }
        [DataMember]
        public string Text10 { get; set; }
        [DataMember]
        public string TimeFrom { get; set; }
        [DataMember]
        public string TimeTo { get; set; }
        [DataMember]
        public string Width { get; set; }
    }


    /// <summary>
    /// A shipment order as it is edited and sent. The TypeConverter attribute lets a property grid
    /// expand the object and its nested addresses in place.
    /// </summary>
    [DataContract]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class OCSShipment
    {
        /// <summary>
        /// Sender and Recv start as empty address objects, so code that reads them right after
        /// construction does not meet null; PrintSet reads Recv.CountryCode.
        /// </summary>
        [DataMember]
        public OCSAddress Sender { get; set; } = new OCSAddress();

        [DataMember]
        public OCSAddress Recv { get; set; } = new OCSAddress();

        /// <summary>
        /// State is a plain int, and the Completed constant below names the value 0, which is also
        /// the int default. A newly built shipment therefore compares equal to Completed until
        /// State is set to something else.
        /// </summary>
        [DataMember]
        public int State { get; set; }

        public const int Completed = 0;

        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// OrderNo is a long here, while ShipmentData.OrderNo is a string, so moving an order
        /// number between them needs a conversion.
        /// </summary>
        [DataMember]
        public long OrderNo { get; set; }

        /// <summary>
        /// ProductCode, CustomerNo, CustomerName and Delivery_TermsCode have no initializer and
        /// start null, while the string members given "" start empty.
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        /// <summary>
        /// Items has no initializer and stays null until assigned, unlike Addons, which starts as
        /// an empty list.
        /// </summary>
        [DataMember]
        public OCSKolliItem[] Items { get; set; }

        /// <summary>
        /// Delivered and Printed are nullable, so null is a third state next to true and false;
        /// Invoiced is a plain bool and defaults to false.
        /// </summary>
        [DataMember]
        public bool? Delivered { get; set; }

        [DataMember]
        public bool Invoiced { get; set; }

        [DataMember]
        public bool? Printed { get; set; }

        [DataMember]
        public string DispatcherTemplate { get; set; } = "";

        [DataMember]
        public List<OCSShipmentAddon> Addons { get; set; } = new();

        [DataMember]
        public string Favorite { get; set; } = "";

        /// <summary>
        /// ShipDate stays null until a date is set; there is no default date.
        /// </summary>
        [DataMember]
        public DateTime? ShipDate { get; set; }

        [DataMember]
        public string Remark { get; set; } = "";

        [DataMember]
        public string PrepareId { get; set; } = "";

        [DataMember]
        public string Delivery_TermsCode { get; set; }

        [DataMember]
        public string GoodsDescription { get; set; } = "";

        [DataMember]
        public string DeliveryInstructions1 { get; set; } = "";

        [DataMember]
        public string DeliveryInstructions2 { get; set; } = "";

        /// <summary>
        /// CustomsDeclaration starts as a new object whose EDICountryCodes list is empty, so
        /// PrintSet returns an empty string on a new shipment.
        /// </summary>
        [DataMember]
        public OCSCustomsDeclaration CustomsDeclaration { get; set; } = new();

        /// <summary>
        /// Agent starts as a new object with a null QuickId.
        /// </summary>
        [DataMember]
        public Agent Agent { get; set; } = new();

        /// <summary>
        /// PrintSet is read-only and has no DataMember, so a DataContract serializer leaves it out,
        /// and it is recomputed on each read from CustomsDeclaration and Recv.
        /// </summary>
        public string PrintSet
        {
            get
            {
                var val = "";
                // FirstOrDefault walks EDICountryCodes in list order and stops at the first entry
                // whose code equals the receiver's code or is null or empty, so a blank entry acts
                // as a catch-all only for entries that come after it. Example: with [("", "A"),
                // ("SE", "B")] and receiver "SE", the blank entry matches first and the result is
                // "A"; swapping the two entries gives "B". The comparison is exact and
                // case-sensitive, so "se" does not match "SE".
                var first = CustomsDeclaration.EDICountryCodes.FirstOrDefault(w => w.CountryCode == this.Recv.CountryCode || string.IsNullOrEmpty(w.CountryCode));
                // When no entry matches, including when the list is empty, val stays the empty
                // string rather than null.
                if (first != null)
                {
                    val = first.PrintSet;
                }

                return val;
            }
        }
    }

    /// <summary>
    /// An address that notifies listeners on every change. Each setter stores the value and then
    /// raises two notifications: one for itself and one for Concat. Concat is computed from
    /// ToString and has no setter of its own to announce changes. DisplayName gives the label a
    /// property grid or similar view shows.
    /// </summary>
    [DataContract]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class OCSAddress : INotifyPropertyChanged
    {
        /// <summary>
        /// The field: target puts NonSerialized on the delegate field behind the event, so
        /// subscribed handlers are not carried along by field-based serialization.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional invoke does nothing when no handler is attached. CallerMemberName
        /// fills in the caller's name when the argument is left out, but the setters here pass
        /// names explicitly with nameof, which keeps them in step if a property is renamed.
        /// </summary>
        protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private string _referenceText;

        [DataMember, DisplayName("Referens")]
        public string ReferenceText
        {
            get { return this._referenceText; }
            // No equality check comes before the events, so assigning the same value again still
            // raises both notifications; the other setters follow the same pattern.
            set
            {
                this._referenceText = value;
                this.RaisePropertyChanged(nameof(ReferenceText));
                RaisePropertyChanged(nameof(this.Concat));
            }
        }

        private string _title;


        [DataMember, DisplayName("Namn")]
        public string Title
        {
            get { return this._title; }
            set
            {
                this._title = value;
                this.RaisePropertyChanged(nameof(Title));
                RaisePropertyChanged(nameof(this.Concat));
            }
        }

        private string _address1;


        [DataMember, DisplayName("Address1")]
        public string Address1
        {
            get { return this._address1; }
            set
            {
                this._address1 = value;
                this.RaisePropertyChanged(nameof(Address1));
                RaisePropertyChanged(nameof(this.Concat));
            }
        }

        private string _address2;


        [DataMember, DisplayName("Address2")]
        public string Address2
        {
            get { return this._address2; }
            set
            {
                this._address2 = value;
                this.RaisePropertyChanged(nameof(Address2));
                RaisePropertyChanged(nameof(this.Concat));
            }
        }

        private string _gLN;

        [DataMember, DisplayName("GLN")]
        public string GLN
        {
            get { return this._gLN; }
            set
            {
                this._gLN = value;
                this.RaisePropertyChanged(nameof(GLN));
                RaisePropertyChanged(nameof(this.Concat));
            }
        }

        private string _zipCode;

        [DataMember, DisplayName("Postnr")]
        public string ZipCode
        {
            get { return this._zipCode; }
            set
            {
                this._zipCode = value;
                this.RaisePropertyChanged(nameof(ZipCode));
                RaisePropertyChanged(nameof(this.Concat));
            }
        }

        private string _countryCode;

        [DataMember, DisplayName("Landskod")]
        public string CountryCode
        {
            get { return this._countryCode; }
            set
            {
                this._countryCode = value;
                this.RaisePropertyChanged(nameof(CountryCode));
                RaisePropertyChanged(nameof(this.Concat));
            }
        }

        private string _countryPlain;


        [DataMember, DisplayName("Land")]
        public string CountryPlain
        {
            get { return this._countryPlain; }
            set
            {
                this._countryPlain = value;
                this.RaisePropertyChanged(nameof(CountryPlain));
                RaisePropertyChanged(nameof(this.Concat));
            }
        }

        private string _state;

        [DataMember, DisplayName("Stat/provins")]
        public string State
        {
            get { return this._state; }
            set
            {
                this._state = value;
                this.RaisePropertyChanged(nameof(State));
                RaisePropertyChanged(nameof(this.Concat));
            }
        }

        private string _city;

        [DataMember, DisplayName("Ort")]
        public string City
        {
            get { return this._city; }
            set
            {
                this._city = value;
                this.RaisePropertyChanged(nameof(City));
                RaisePropertyChanged(nameof(this.Concat));
            }
        }

        private string _quickId;

        [DataMember, DisplayName("SnabbID")]
        public string QuickId
        {
            get { return this._quickId; }
            set
            {
                this._quickId = value;
                this.RaisePropertyChanged(nameof(QuickId));
                RaisePropertyChanged(nameof(this.Concat));
            }
        }

        private string _dispatcherCustomerNo;

        [DataMember, DisplayName("Kundnummer hos leverantör")]
        public string DispatcherCustomerNo
        {
            get { return this._dispatcherCustomerNo; }
            set
            {
                this._dispatcherCustomerNo = value;
                this.RaisePropertyChanged(nameof(DispatcherCustomerNo));
                RaisePropertyChanged(nameof(this.Concat));
            }
        }

        private string _email;

        [DataMember, DisplayName("E-post")]
        public string Email
        {
            get { return this._email; }
            set
            {
                this._email = value;
                this.RaisePropertyChanged(nameof(Email));
                RaisePropertyChanged(nameof(this.Concat));
            }
        }

        private string _vatNo;

        [DataMember, DisplayName("Vatnr")]
        public string VatNo
        {
            get { return this._vatNo; }
            set
            {
                this._vatNo = value;
                this.RaisePropertyChanged(nameof(VatNo));
                RaisePropertyChanged(nameof(this.Concat));
            }
        }

        private string _phone;

        [DataMember, DisplayName("Telefon")]
        public string Phone
        {
            get { return this._phone; }
            set
            {
                this._phone = value;
                this.RaisePropertyChanged(nameof(Phone));
                RaisePropertyChanged(nameof(this.Concat));
            }
        }

        private string _mobile;

        [DataMember, DisplayName("Mobil")]
        public string Mobile
        {
            get { return this._mobile; }
            set
            {
                this._mobile = value;
                this.RaisePropertyChanged(nameof(Mobile));
                RaisePropertyChanged(nameof(this.Concat));
            }
        }

        private string _fax;

        [DataMember, DisplayName("Fax")]
        public string Fax
        {
            get { return this._fax; }
            set
            {
                this._fax = value;
                this.RaisePropertyChanged(nameof(Fax));
                RaisePropertyChanged(nameof(this.Concat));
            }
        }

        private string _contact;

        [DataMember, DisplayName("Kontakt")]
        public string Contact
        {
            get { return this._contact; }
            set
            {
                this._contact = value;
                this.RaisePropertyChanged(nameof(Contact));
                RaisePropertyChanged(nameof(this.Concat));
            }
        }

        private string _doorCode;

        [DataMember, DisplayName("Dörrkod")]
        public string DoorCode
        {
            get { return this._doorCode; }
            set
            {
                this._doorCode = value;
                this.RaisePropertyChanged(nameof(DoorCode));
                RaisePropertyChanged(nameof(this.Concat));
            }
        }

        private string _organisationNo;

        [DataMember, DisplayName("Orgnr")]
        public string OrganisationNo
        {
            get { return this._organisationNo; }
            // Unlike the other setters, this one raises only its own name and not Concat; ToString
            // does not read OrganisationNo.
            set
            {
                this._organisationNo = value;
                this.RaisePropertyChanged(nameof(OrganisationNo));
            }
        }

        /// <summary>
        /// Concat exposes the ToString summary as a bindable property, which is why the setters
        /// announce it.
        /// </summary>
        public string Concat
        {
            get
            {
                return this.ToString();
            }
        }

        /// <summary>
        /// Plain concatenation turns null parts into empty text, so missing fields leave extra
        /// spaces instead of failing. Example: Title "Store", Address1 "Main 1", Address2 null,
        /// ZipCode "12345" and City "Town" give "Store, Main 1  12345 Town", with two spaces where
        /// Address2 would be. Only these five fields are used, and the comma after Title appears
        /// even when Title is null.
        /// </summary>
        public override string ToString()
        {
            return this.Title + ", " + this.Address1 + " " + this.Address2 + " " + this.ZipCode + " " + this.City;
        }
    }

    /// <summary>
    /// One package line of a shipment. The numbers are nullable so that a value that was not given
    /// stays distinct from zero. DisplayName and Description supply labels for a property grid or
    /// similar view; Custom1 to Custom5 carry no label.
    /// </summary>
    public class OCSKolliItem : IOCSKolliItem
    {
        [DataMember, DisplayName("Antal"), Description("Antal i kolli")]
        public int? Quantity { get; set; }

        [DataMember, DisplayName("Notering/Godsmärke")]
        public string Text { get; set; }

        [DataMember, DisplayName("Beskrivning på kollinivå")]
        public string PackageText { get; set; }

        [DataMember, DisplayName("Vikt")]
        public double? Weight { get; set; }

        [DataMember, DisplayName("Volym")]
        public double? Volume { get; set; }

        [DataMember, DisplayName("Flakmeter")]
        public double? SQM { get; set; }

        [DataMember, DisplayName("Höjd")]
        public double? Height { get; set; }

        [DataMember, DisplayName("Bredd")]
        public double? Width { get; set; }

        [DataMember, DisplayName("Längd")]
        public double? Length { get; set; }

        [DataMember, DisplayName("Kollislag")]
        public string PackageCode { get; set; }

        [DataMember]
        public string Custom1 { get; set; }

        [DataMember]
        public string Custom2 { get; set; }

        [DataMember]
        public string Custom3 { get; set; }

        [DataMember]
        public string Custom4 { get; set; }

        [DataMember]
        public string Custom5 { get; set; }

        [DataMember, DisplayName("Innehåll/varuslag")]
        public string ContentText { get; set; }

        [DataMember, DisplayName("Godsmärkning")]
        public string Marking { get; set; }

        [DataMember, DisplayName("Referens")]
        public string Reference { get; set; }
    }

    /// <summary>
    /// Customs data that every new shipment gets. Date defaults to DateTime.Now, the local time
    /// when the object is built, and SaleTermCode defaults to an empty string, while Lines and
    /// EDICountryCodes start as empty lists.
    /// </summary>
    public class OCSCustomsDeclaration
    {
        [DataMember, DisplayName("Fysisk utskrift")]
        public string Standard_PrintSet { get; set; }

        [DataMember, DisplayName("Tullfakturanummer")]
        public string InvoiceNo { get; set; }

        [DataMember, DisplayName("Datum")]
        public DateTime Date { get; set; } = DateTime.Now;

        [DataMember, DisplayName("Valuta")]
        public string Currency { get; set; }

        [DataMember, DisplayName("Typ av import/export")]
        public string ImportExportType { get; set; }

        [DataMember, DisplayName("Försälningsvillkor")]
        public string SaleTermCode { get; set; } = string.Empty;

        [DataMember, DisplayName("Rader")]
        public List<OCSCustomsDeclarationLine> Lines { get; set; } = new List<OCSCustomsDeclarationLine>();

        /// <summary>
        /// EDICountryCodes is the table that OCSShipment.PrintSet searches by receiver country
        /// code, and its order decides which entry wins.
        /// </summary>
        [DataMember, DisplayName("EDI-länder")]
        public List<OCSEDICountryCode> EDICountryCodes { get; set; } = new List<OCSEDICountryCode>();
    }

    /// <summary>
    /// One customs line. Weight and Value are nullable, while Copies and OtherQuantity are not, so
    /// those two read as 0 when never set. Unit starts as an empty string; the other strings start
    /// null.
    /// </summary>
    public class OCSCustomsDeclarationLine
    {
        [DataMember, DisplayName("Varukod")]
        public string CommodityCode { get; set; }

        [DataMember, DisplayName("Kopior")]
        public long Copies { get; set; }

        [DataMember, DisplayName("Vikt")]
        public double? Weight { get; set; }

        [DataMember, DisplayName("Enhet")]
        public string Unit { get; set; } = string.Empty;

        [DataMember, DisplayName("Värde")]
        public double? Value { get; set; }

        [DataMember, DisplayName("Lev. artikelnummer")]
        public string SupplierArticleNo { get; set; }

        [DataMember, DisplayName("Innehåll")]
        public string Content { get; set; }

        [DataMember, DisplayName("Ursprungsland")]
        public string CountryOfOrigin { get; set; }

        [DataMember, DisplayName("Annan kvantitet")]
        public double OtherQuantity { get; set; }
    }

    /// <summary>
    /// Holds only a QuickId string; OCSShipment creates one on construction.
    /// </summary>
    public class Agent
    {
        [DataMember, DisplayName("QuickId")]
        public string QuickId { get; set; }
    }

    /// <summary>
    /// One entry of the print-set table; a null or empty CountryCode makes the entry match any
    /// receiver in OCSShipment.PrintSet.
    /// </summary>
    public class OCSEDICountryCode
    {
        [DataMember, DisplayName("Landskod")]
        public string CountryCode { get; set; }

        [DataMember, DisplayName("UtskriftsKod")]
        public string PrintSet { get; set; }
    }

    /// <summary>
    /// Collects shipment records together with an error list. TAData has no DataMember, so a
    /// DataContract serializer leaves it out and only ErrorList travels. TAData also has no
    /// initializer and stays null until assigned.
    /// </summary>
    [DataContract]
    public class OCSShipmentData
    {
        public System.Collections.Generic.List<ShipmentData> TAData { get; set; }

        [DataMember]
        public System.Collections.Generic.List<ErrorItem> ErrorList { get; set; } = new System.Collections.Generic.List<ErrorItem>();

        /// <summary>
        /// Appends in call order and keeps duplicates; nothing is merged or sorted.
        /// </summary>
        public void AddError(ErrorItem err)
        {
            this.ErrorList.Add(err);
        }

        /// <summary>
        /// True only if some item's Severity equals "error" exactly. The match is case-sensitive,
        /// so "Error" or "warning" does not count, and an empty list gives false.
        /// </summary>
        public bool HasErrors()
        {
            return this.ErrorList.Any(q => q.Severity == "error");
        }
    }

    /// <summary>
    /// One parcel of a shipment result, with its number, reference and return number all held as
    /// strings.
    /// </summary>
    [DataContract]
    public class OCSShipmentParcel
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParcelNo { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Reference { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReturnParcelNo { get; set; }
    }

    /// <summary>
    /// The outcome of shipping one order: the shipment record, a second result object with its own
    /// message list, and errors collected along the way. The second object starts non-null with an
    /// empty message list, while TAData stays null until assigned.
    /// </summary>
    [DataContract]
    public class OCSShipOrderResult
    {
        [DataMember]
        public ShipmentData TAData { get; set; }

        [DataMember]
        public VismaData VismaData { get; set; } = new VismaData();

        [DataMember]
        public System.Collections.Generic.List<ErrorItem> ErrorList { get; set; } = new System.Collections.Generic.List<ErrorItem>();

        public void AddError(ErrorItem err)
        {
            this.ErrorList.Add(err);
        }

        /// <summary>
        /// Uses the same exact, case-sensitive "error" test as OCSShipmentData.HasErrors, so a list
        /// with no items gives false.
        /// </summary>
        public bool HasErrors()
        {
            return this.ErrorList.Any(q => q.Severity == "error");
        }

        /// <summary>
        /// Checks for "warning" in the same exact way and ignores errors. A list holding both kinds
        /// makes HasErrors and HasWarnings both true, and items with any other Severity count for
        /// neither.
        /// </summary>
        public bool HasWarnings()
        {
            return this.ErrorList.Any(q => q.Severity == "warning");
        }

    }

    /// <summary>
    /// Code is an int here, while TAMessage.Code is a string, so copying messages between the two
    /// needs a conversion. Severity is matched against "error" and "warning" by the result types.
    /// </summary>
    [DataContract]
    public class ErrorItem
    {
        [DataMember]
        public string Source { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public int Code { get; set; }

        [DataMember]
        public string Severity { get; set; }
    }

    /// <summary>
    /// A shipment record as returned in results. OrderNo is a string here but a long in
    /// OCSShipment. The three arrays have no initializers and stay null until set.
    /// </summary>
    [DataContract]
    public class ShipmentData
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShipmentNo { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderNo { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TAMessage[] Messages { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OCSShipmentParcel[] Parcels { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PDF[] Pdfs { get; set; }
    }

    /// <summary>
    /// One message about a shipment. Every member, including Code and Severity, is a string, with
    /// no parsing or range checks here.
    /// </summary>
    [DataContract]
    public class TAMessage
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Field { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Location { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Severity { get; set; }
    }

    /// <summary>
    /// Messages starts as an empty list, while Id and Status stay null until set.
    /// </summary>
    [DataContract]
    public class VismaData
    {
        [DataMember]
        public System.Collections.Generic.List<VismaMessage> Messages { get; set; } = new System.Collections.Generic.List<VismaMessage>();

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Status { get; set; }
    }

    /// <summary>
    /// Like TAMessage but with an int Code, so the two message types cannot be copied field for
    /// field without converting Code.
    /// </summary>
    [DataContract]
    public class VismaMessage
    {
        [DataMember]
        public string Field { get; set; }

        [DataMember]
        public string Location { get; set; }

        [DataMember]
        public int Code { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string Severity { get; set; }
    }

    /// <summary>
    /// A document entry held as four strings; this type neither loads nor checks any of them.
    /// </summary>
    [DataContract]
    public class PDF
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Href { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pdf { get; set; }
    }


    /// <summary>
    /// Items has no initializer and stays null until a response fills it.
    /// </summary>
    [DataContract]
    public class GetDocumentListResponse
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GetDocumentListResponseItem[] Items { get; set; }
    }

}
