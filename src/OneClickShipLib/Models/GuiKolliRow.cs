/*
 * Wraps one package row as a bindable object for a UI. Each setter stores its value and raises
 * PropertyChanged, so bound views refresh. A row starts empty, from a dispatcher's KolliSettings
 * defaults, or as a copy of an IOCSKolliItem, and ToOCSItem writes the current values into a new
 * OCSKolliItem. DisplayName and Description attributes give Swedish captions. Measures and
 * quantity are nullable, so an unset value stays null rather than zero.
 */
using log4net;
using log4net.Repository.Hierarchy;
using System.ComponentModel;
using OneClickShipLib.Settings;
using OneClickShipSvc;
using System.Runtime.CompilerServices;

namespace OneClickShipLib.Models
{
    public class GuiKolliRow : INotifyPropertyChanged
    {
        /// <summary>
        /// Leaves every field null, for callers that fill the row later through setters or binding.
        /// </summary>
        public GuiKolliRow() { }

        /// <summary>
        /// Seeds quantity, package type, content text and the six measures from the dispatcher's
        /// KolliSettings. Custom fields, marking, reference, package text and the note stay null.
        /// Fields are written directly, so no PropertyChanged is raised while constructing.
        /// </summary>
        public GuiKolliRow(Dispatcher template)
        {
            _quantity = template.KolliSettings.ItemQuantity;
            _packageCode = template.KolliSettings.ItemPackageType;
            _contentText = template.KolliSettings.ItemContent;
            _height = template.KolliSettings.ItemHeight;
            _width = template.KolliSettings.ItemWidth;
            _length = template.KolliSettings.ItemLength;
            _volume = template.KolliSettings.ItemVolume;
            _sQM = template.KolliSettings.ItemSQM;
            _weight = template.KolliSettings.ItemWeight;
        }
         /// <summary>
         /// Copies all eighteen values from the source field by field, which is the same set that
         /// ToOCSItem writes back. A value added to the class needs the same change here and in
         /// ToOCSItem, or it is lost on a round trip.
         /// </summary>
         public GuiKolliRow(IOCSKolliItem source)
        {
            _contentText = source.ContentText;
            _packageCode = source.PackageCode ;
            _custom1 = source.Custom1;
            _custom2 = source.Custom2;
            _custom3 = source.Custom3;
            _custom4 = source.Custom4;
            _custom5 = source.Custom5;
            _height = source.Height;
            _length =  source.Length;
            _marking = source.Marking;
            _packageText = source.PackageText;
            _quantity = source.Quantity;
            _reference = source.Reference;
            _sQM = source.SQM;
            _text = source.Text;
            _volume = source.Volume;
            _weight = source.Weight;
            _width = source.Width;
        }

        /// <summary>
        /// DisplayName from System.ComponentModel supplies the caption that property-driven grids
        /// show in place of the property name.
        /// </summary>
        [DisplayName("Innehåll/varuslag")]
        public string ContentText
        {
            get { return _contentText; }
            set { _contentText = value; RaisePropertyChanged(); }
        }

        /// <summary>
        /// Custom1 to Custom5 carry no DisplayName, so a caption read from that attribute falls
        /// back to the property name.
        /// </summary>
        public string Custom1
        {
            get { return _custom1; }
            set
            {
                _custom1 = value;
                RaisePropertyChanged();
            }
        }

        public string Custom2
        {
            get { return _custom2; }
            set { _custom2 = value; RaisePropertyChanged(); }
        }

        public string Custom3
        {
            get { return _custom3; }
            set { _custom3 = value; RaisePropertyChanged(); }
        }

        public string Custom4
        {
            get { return _custom4; }
            set { _custom4 = value; RaisePropertyChanged(); }
        }

        public string Custom5
        {
            get { return _custom5; }
            set { _custom5 = value; RaisePropertyChanged(); }
        }

        [DisplayName("Höjd")]
        public double? Height
        {
            get { return _height; }
            set { _height = value; RaisePropertyChanged(); }
        }

        [DisplayName("Längd")]
        public double? Length
        {
            get { return _length; }
            set { _length = value; RaisePropertyChanged(); }
        }

        [DisplayName("Godsmärkning")]
        public string Marking
        {
            get { return _marking; }
            set { _marking = value; RaisePropertyChanged(); }
        }

        [DisplayName("Kollislag")]
        public string PackageCode
        {
            get { return _packageCode; }
            set { _packageCode = value; RaisePropertyChanged(); }
        }

        [DisplayName("Beskrivning på kollinivå")]
        public string PackageText
        {
            get { return _packageText; }
            set { _packageText = value; RaisePropertyChanged(); }
        }

        [DisplayName("Antal")]
        [Description("Antal i kolli")]
        public int? Quantity
        {
            get { return _quantity; }
            set { _quantity = value; RaisePropertyChanged(); }
        }

        [DisplayName("Referens")]
        public string Reference
        {
            get { return _reference; }
            set { _reference = value; RaisePropertyChanged(); }
        }

        [DisplayName("Flakmeter")]
        public double? SQM
        {
            get { return _sQM; }
            set
            {
                _sQM = value;
                // The name is passed explicitly; it equals what CallerMemberName would supply, so
                // listeners see "SQM" either way.
                RaisePropertyChanged("SQM");
            }
        }

        [DisplayName("Notering/Godsmärke")]
        public string Text
        {
            get { return _text; }
            set { _text = value; RaisePropertyChanged(); }
        }

        [DisplayName("Volym")]
        public double? Volume
        {
            get { return _volume; }
            set { _volume = value; RaisePropertyChanged(); }
        }

        [DisplayName("Vikt")]
        public double? Weight
        {
            get { return _weight; }
            set { _weight = value; RaisePropertyChanged(); }
        }

        [DisplayName("Bredd")]
        public double? Width
        {
            get { return _width; }
            set { _width = value; RaisePropertyChanged(); }
        }

        /// <summary>
        /// Builds a new OCSKolliItem from the current values on each call. Later edits to this row
        /// do not reach an item that has already been returned.
        /// </summary>
        public OCSKolliItem ToOCSItem()
        {
            return new OCSKolliItem()
            {
                ContentText = this.ContentText,
                PackageCode = this.PackageCode,
                Custom1 = this.Custom1,
                 Custom2 = this.Custom2,
                  Custom3 = this.Custom3,
                   Custom4 = this.Custom4,
                     Custom5 = this.Custom5,
                      Height = this.Height,
                       Length = this.Length,
                        Marking = this.Marking,
                         PackageText = this.PackageText,
                          Quantity = this.Quantity,
                           Reference = this.Reference,
                            SQM = this.SQM,
                             Text = this.Text,
                              Volume = this.Volume,
                               Weight = this.Weight,
                                Width = this.Width
            };
        }

        /// <summary>
        /// CallerMemberName fills propertyName with the calling property's name, so a setter that
        /// calls this with no argument reports itself. The null-conditional call skips raising when
        /// there are no subscribers. The method is virtual, so a subclass can observe every change.
        /// </summary>
        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Backing fields; the constructors write these directly instead of going through the
        /// notifying setters.
        /// </summary>
        private string
            _contentText,
            _custom1,
            _custom2,
            _custom3,
            _custom4,
            _custom5;

        private double? _height;

        private double? _length;

        private string _marking,
        _packageCode,
        _packageText;

        private int? _quantity;

        private string _reference;

        private double? _sQM;

        private string _text;

        private double? _volume,
            _weight,
            _width;
    }
}
