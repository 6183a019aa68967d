/*
 * Reads single named values from the local-machine App Paths registry key held in VISMAREGKEY, and
 * each getter returns its value as a string or null. Every getter opens the key read-only, reads
 * one value and closes the key again. Nothing is cached, so each call sees the registry as it is
 * at that moment. The public VISMAKEY properties expose the value names so other code can look up
 * the same entries.
 */
using Microsoft.Win32;

namespace BELNOLIO.Adk;

public class AdkRegInfo
{
    private const string ADMIN_INFO_FILE_NAME = "ADM_INFO.INI";

    private const string ADMIN_INI_FILE_NAME = "SPCSAdm.ini";

    private static readonly string vismakeycf = "CommonFiles";

    private static readonly string vismakeyca = "CommonApp";

    private static readonly string vismakeydcp = "DefaultCompanyPath";

    private static readonly string vismakeydll = "AdkDll";

    private static readonly string vismakeypp = "Path";

    private static readonly string vismaregkey = "Software\\Microsoft\\Windows\\CurrentVersion\\App Paths\\SpcsAdm.exe";

    private static string _programPath;

    /// <summary>
    /// Plain static storage that nothing in this class sets, so it holds whatever a caller last
    /// assigned, or null.
    /// </summary>
    public static string ProgramPath
    {
        get
        {
            return _programPath;
        }
        set
        {
            _programPath = value;
        }
    }

    public static string VISMAKEYCF => vismakeycf;

    public static string VISMAKEYCA => vismakeyca;

    public static string VISMAKEYDCP => vismakeydcp;

    public static string VISMAKEYDLL => vismakeydll;

    public static string VISMAKEYPP => vismakeypp;

    public static string VISMAREGKEY => vismaregkey;

    public static string GetProgramPath()
    {
        using RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(VISMAREGKEY, writable: false);
        // Null is returned both when the key itself is absent and when it lacks the value, so
        // callers cannot tell the two cases apart.
        if (registryKey != null && registryKey.GetValue(VISMAKEYPP) != null)
        {
            return registryKey.GetValue(VISMAKEYPP).ToString();
        }
        return null;
    }

    public static string GetCommonFiles()
    {
        using RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(VISMAREGKEY, writable: false);
        if (registryKey != null && registryKey.GetValue(VISMAKEYCF) != null)
        {
            return registryKey.GetValue(VISMAKEYCF).ToString();
        }
        return null;
    }

    public static string GetCommonApp()
    {
        using RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(VISMAREGKEY, writable: false);
        if (registryKey != null && registryKey.GetValue(VISMAKEYCA) != null)
        {
            return registryKey.GetValue(VISMAKEYCA).ToString();
        }
        return null;
    }

    public static string GetDefaultCompanyPath()
    {
        using RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(VISMAREGKEY, writable: false);
        if (registryKey != null && registryKey.GetValue(VISMAKEYDCP) != null)
        {
            return registryKey.GetValue(VISMAKEYDCP).ToString();
        }
        return null;
    }
}
