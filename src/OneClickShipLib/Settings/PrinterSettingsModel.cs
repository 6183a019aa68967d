/*
 * Keeps the printer choices and output formats in one shared instance, stored as XML in a file
 * under the application's data path. Load either builds defaults (Thermo_se labels, Laser_a4
 * documents) and saves them, or deserializes the file and puts the result in the shared instance.
 * Save writes a clone of it with printer names cut at their last " (". GetAvailablePrinters keeps
 * installed printers whose capabilities can be read and caches them in a static list.
 * SetPrinterSessionId then turns the short stored names back into full installed names by prefix
 * match.
 */
using CalraNor.Utils;
using log4net;

using OneClickShipLib.Extensions;
using OneClickShipLib.Validator;

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

using CalraNor.Helpers;

namespace OneClickShipLib.Settings
{
    public class PrinterSettingsModel : INotifyPropertyChanged
{
    /// <summary>
    /// The first space-separated word of each Description is the key returned by
    /// PrintLabelFormatAsKey, e.g. Thermo_190 gives "thermo-190" and Pdf gives "Ej".
    /// </summary>
    public enum PrintLabelFormats
    {
        [Description("Ej vald")]
        Pdf = 0,

        [Description("thermo-se (107 x 251 mm thermo STE label)")]
        Thermo_se = 1,

        [Description("thermo-190 (107 x 190 mm thermo label)")]
        Thermo_190 = 2,

        [Description("thermo-brev3 (107 x 72 mm thermo label)")]
        Thermo_brev3 = 3,

        [Description("thermo-165 (107 x 165 mm thermo label)")]
        Thermo_165 = 4,

        [Description("laser-a5 (Single A5 label)")]
        Laser_a5 = 5,

        [Description("laser-2a5 (Two A5 labels on A4 paper)")]
        Laser_2a5 = 6,

        [Description("laser-ste (Two STE labels (107x251 mm) on A4 paper)")]
        Laser_ste = 7,
    }

    public enum PrintDocFormats
    {
        [Description("Ej vald")]
        Pdf = 0,

        [Description("laser-a4 (Normal A4 used for waybills, customs decl.doc. etc.)")]
        Laser_a4 = 1,
    }

    public static readonly ILog logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    private static PrinterSettingsModel _instance = null;
    private int _printLabelFormat;
    private int _printDocFormat;
    private string _printerLabel;
    private string _printerDoc;
    private bool _reversePageOrientationCheck;
    /// <summary>
    /// Static cache filled only by GetAvailablePrinters; while it is null or empty,
    /// SetPrinterSessionId changes nothing.
    /// </summary>
    private static IList<string> _availablePrinters;

    /// <summary>
    /// Has no XmlIgnore, so it is written to the config file. When PrinterValidator reports a
    /// command-line printer, this name is matched instead of PrinterLabel.
    /// </summary>
    public string CommandLinePrinterSetting { get; set; }

    public static PrinterSettingsModel Instance
    {
        get
        {
            // Until Load runs, this gives an empty model whose formats are 0 (Pdf, not chosen) and whose
            // printers are null.
            if (_instance == null)
            {
               _instance = new PrinterSettingsModel();
            }

            return _instance;
        }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Marked XmlIgnore; the value is stored through PrintLabelFormatAsInt, which uses the same
    /// field but raises change events under its own name.
    /// </summary>
    [Description("Det format som ska användas för etikettutskrift.")]
    [XmlIgnore]
    public PrintLabelFormats PrintLabelFormat
    {
        get
        {
            return (PrintLabelFormats)_printLabelFormat;
        }

        set
        {
            _printLabelFormat = (int)value;
            RaisePropertyChanged();
        }
    }

    /// <summary>
    /// No range check, so an int outside the enum read from the file becomes an undefined
    /// PrintLabelFormats value.
    /// </summary>
    public int PrintLabelFormatAsInt
    {
        get
        {
            return _printLabelFormat;
        }

        set
        {
            _printLabelFormat= value;
            RaisePropertyChanged();
        }
    }

    [XmlIgnore]
    public string PrintLabelFormatAsKey
    {
        get
        {
            // Reads the shared Instance, not this object, so on a clone or a freshly deserialized
            // object the key reflects the shared settings.
            return EnumHelper.GetDescription(Instance.PrintLabelFormat).Split(' ').FirstOrDefault();
        }
    }
    
    [Description("Det format som ska användas för dokumentutskrift.")]
    [XmlIgnore]
    public PrintDocFormats PrintDocFormat
    {
        get
        {
            return (PrintDocFormats)_printDocFormat;
        }

        set
        {
            _printDocFormat = (int)value;
            RaisePropertyChanged();
        }
    }

    public int PrintDocFormatAsInt
    {
        get
        {
            return _printDocFormat;
        }

        set
        {
            _printDocFormat = value;
            RaisePropertyChanged();
        }
    }

    [XmlIgnore]
    public string PrintDocFormatAsKey
    {
        get
        {
            // Same rule as the label key: Laser_a4 gives "laser-a4", Pdf gives "Ej".
            return EnumHelper.GetDescription(Instance.PrintDocFormat).Split(' ').FirstOrDefault();
        }
    }

    /// <summary>
    /// At runtime this can hold the full installed name; Save writes it shortened and
    /// SetPrinterSessionId lengthens it again.
    /// </summary>
    [Description("Skrivare etikett.")]
    public string PrinterLabel
    {
        get
        {
            return _printerLabel;
        }

        set
        {
            _printerLabel = value;
            RaisePropertyChanged();
        }
    }

    [Description("Skrivare dokument.")]
    public string PrinterDoc
    {
        get
        {
            return _printerDoc;
        }

        set
        {
            _printerDoc = value;
            RaisePropertyChanged();
        }
    }

    [Description("Vänd utskrift 180 grader")]
    public bool ReversePageOrientation
    {
        get
        {
            return _reversePageOrientationCheck;
        }

        set
        {
            _reversePageOrientationCheck = value;
            RaisePropertyChanged();
        }
    }

    // A new property Added to support print doc when ReturToSender 
    private bool _printdocfromretur;
    [Description("Skriv ut fraktdokument vid retursändning.")]
    public bool PrintDocumentFromRetur
    {
        get
        {
            return _printdocfromretur;
        }
        set
        {
            _printdocfromretur = value;
            RaisePropertyChanged();
        }
    }

    /// <summary>
    /// Exceptions are logged and rethrown, so a bad config file stops the caller. The new-file
    /// branch does not call SetPrinterSessionId.
    /// </summary>
    public static void Load()
    {
        try
        {
            var configFilePath = GetConfig();

            if (!File.Exists(configFilePath))
            {
                _instance = new PrinterSettingsModel()
                {
                    PrintLabelFormat = PrintLabelFormats.Thermo_se,
                    PrintDocFormat = PrintDocFormats.Laser_a4
                };

                Save();
            }
            else
            {
                // XmlSerializer skips the XmlIgnore enum properties, so the formats come back
                // through the AsInt properties.
                var serializer = new XmlSerializer(typeof(PrinterSettingsModel));

                using (TextReader textReader = new StreamReader(configFilePath))
                {
                    var settings = (PrinterSettingsModel)serializer.Deserialize(textReader);

                    lock (Instance)
                    {
                        _instance = settings;
                        // Only expands names if printers were already cached by
                        // GetAvailablePrinters.
                        SetPrinterSessionId();
                    }
                }
            }
        }
        catch (Exception ex)
        {
            logger.Error("Failed to load printer config", ex);
            throw;
        }
    }

    public static void Save()
    {
        try
        {
            string configFilePath = GetConfig();

            if (!File.Exists(configFilePath))
            {
                // Creates the folder only when the file is missing.
                Directory.CreateDirectory(new FileInfo(configFilePath).Directory.FullName);
            }

            // The trimming below is applied to the object that Clone returns, and that object is
            // what gets serialized.
            var clone = Instance.Clone();

            // Example: "Office Laser (redirected 2)" becomes "Office Laser". Only the last " (" is
            // cut, so "A (x) (y)" becomes "A (x)". A null name, a name without " (", or a name
            // starting with " (" (index 0) is kept as is.
            int? idx = clone.PrinterDoc?.LastIndexOf(" (");

            if (idx > 0)
            {
                clone.PrinterDoc = clone.PrinterDoc.Substring(0, idx.Value);
            }

            idx = clone.PrinterLabel?.LastIndexOf(" (");

            if (idx > 0)
            {
                clone.PrinterLabel = clone.PrinterLabel.Substring(0, idx.Value);
            }

            var serializer = new XmlSerializer(typeof(PrinterSettingsModel));

            // StreamWriter replaces any existing file content.
            using (TextWriter textWriter = new StreamWriter(GetConfig()))
            {
                serializer.Serialize(textWriter, clone);
            }

            FilePrivileges.EnsureUserAccess(GetConfig());                        
        }
        catch (Exception ex)
        {
            logger.Error("Failed to save printer config", ex);
            throw;
        }
    }

    /// <summary>
    /// Returns the cache unless force is set or the cache is empty, so an empty result is retried
    /// on every call. On a cache hit the caller gets the cached list itself; after a refresh it
    /// gets a separate list.
    /// </summary>
    public IList<string> GetAvailablePrinters(bool force = false)
    {
        if (!force && _availablePrinters != null && _availablePrinters.Any())
        {
            return _availablePrinters;
        }

        var result = PrinterSettings
            .InstalledPrinters
            .Cast<string>()
            .Select(printerName =>
            {
                try
                {
                    // Used only as a probe: the capabilities are discarded, and any exception
                    // drops that printer through the empty-string filter below.
                    PrinterHelper.GetPrintQueue(printerName)
                        .GetPrintCapabilities();

                    return printerName;
                }
                catch (Exception ex)
                {
                    logger.Error("Failed to GetAvailablePrinters for printerName " + printerName, ex);
                    // Exclude invalid printers
                    return string.Empty;
                }
            })
            .Where(printer => !string.IsNullOrWhiteSpace(printer))
            .ToArray();

        _availablePrinters = result.ToList();

        // Runs after the cache is replaced so stored names are matched against the fresh list.
        SetPrinterSessionId();

        return result.ToList();
    }
    
    /// <summary>
    /// Matching is by prefix, in InstalledPrinters order: a stored "HP" becomes the first installed
    /// name starting with "HP". When nothing matches, the stored name stays unchanged. The
    /// assignments go through the setters and raise PropertyChanged.
    /// </summary>
    private static void SetPrinterSessionId()
    {
        if (_availablePrinters != null && _availablePrinters.Any())
        {
            string printerFullname = null;

            if (!string.IsNullOrEmpty(Instance.PrinterDoc))
            {
                printerFullname = _availablePrinters?.FirstOrDefault(p => p.StartsWith(Instance.PrinterDoc));

                if (printerFullname != null)
                {
                    Instance.PrinterDoc = printerFullname;
                }
            }

            if (PrinterValidator.HasALabelPrinter() || PrinterValidator.HasACommandLinePrinter())
            {
                // The result is always written to PrinterLabel, even when the command-line name
                // was the one matched.
                var labelPrinter = PrinterValidator.HasACommandLinePrinter() ? Instance.CommandLinePrinterSetting : Instance.PrinterLabel;

                printerFullname = _availablePrinters?.FirstOrDefault(p => p.StartsWith(labelPrinter));

                if (printerFullname != null)
                {
                    Instance.PrinterLabel = printerFullname;
                }
            }
        }
    }

    protected virtual void RaisePropertyChanged([CallerMemberName]string propertyName = null)
    {
        // CallerMemberName gives the name of the calling property, e.g. "PrinterDoc".
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    private static string GetConfig()
    {
        // Load, Save and the access call all resolve the path through here.
        return Path.Combine(SettingsModel.DataPath, "ocsPrinter.config");
    }
}

}
