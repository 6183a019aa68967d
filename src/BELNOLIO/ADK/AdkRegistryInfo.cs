/*
 * Loads one program variant's installation settings from the local-machine registry into
 * properties. It then reads the last-used company path from an INI file in the CommonApp folder
 * and checks for a log marker file in CommonFiles. The constructor calls LoadInfo at once, so the
 * properties are filled when construction returns, and calling LoadInfo again refreshes them.
 * GetIniValue is a small line-based INI reader that LoadInfo uses for the company path.
 */
using System;
using System.IO;
using System.Text;
using Microsoft.Win32;

namespace BELNOLIO.Adk;

public class AdkRegistryInfo
{
    private AdminVariant _variant;

    private const string AdminRegKey = "Software\\Microsoft\\Windows\\CurrentVersion\\App Paths\\SpcsAdm.exe";

    private const string ForeningRegKey = "Software\\Microsoft\\Windows\\CurrentVersion\\App Paths\\SpcsFor.exe";

    private const string AdmIniFile = "SPCSAdm.ini";

    private const string ForIniFile = "SPCSFor.ini";

    private const string ApiLogFileName = "ApiAdkLog.txt";

    public string AdkDll { get; set; }

    public string AdmIni { get; set; }

    public string CommonApp { get; set; }

    public string CommonFiles { get; set; }

    public string DefaultCompanyPath { get; set; }

    public string InstalledTypeForSql { get; set; }

    public string InstallType { get; set; }

    public string Path { get; set; }

    public bool Share { get; set; }

    public int XSQL { get; set; }

    public string LastCompany { get; set; }

    public bool ApiLoggingActive { get; set; }

    public AdkRegistryInfo(AdminVariant theVariant = AdminVariant.Admin2000)
    {
        _variant = theVariant;
        LoadInfo();
    }

    public void LoadInfo()
    {
        string text = "Software\\Microsoft\\Windows\\CurrentVersion\\App Paths\\SpcsAdm.exe";
        // Only AdminForening switches to the second App Paths key; every other variant reads the
        // first one.
        if (_variant == AdminVariant.AdminForening)
        {
            text = "Software\\Microsoft\\Windows\\CurrentVersion\\App Paths\\SpcsFor.exe";
        }
        using (RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(text, writable: false))
        {
            if (registryKey != null)
            {
                // Convert.ToString turns a missing value (null) into an empty string, so absent
                // entries leave empty strings rather than null.
                AdkDll = Convert.ToString((object?)registryKey.GetValue("AdkDll"));
                AdmIni = Convert.ToString((object?)registryKey.GetValue("AdmIni"));
                CommonApp = Convert.ToString((object?)registryKey.GetValue("CommonApp"));
                CommonFiles = Convert.ToString((object?)registryKey.GetValue("CommonFiles"));
                DefaultCompanyPath = Convert.ToString((object?)registryKey.GetValue("DefaultCompanyPath"));
                InstalledTypeForSql = Convert.ToString(Convert.ToString((object?)registryKey.GetValue("InstalledTypeForSql")));
                InstallType = Convert.ToString((object?)registryKey.GetValue("InstallType"));
                Path = Convert.ToString((object?)registryKey.GetValue("Path"));
                // Share is true only for the exact text "1"; "0", "yes" or a missing value all
                // give false.
                Share = Convert.ToString((object?)registryKey.GetValue("Share")) == "1";
                // A missing XSQL value gives 0 through Convert.ToInt32(null).
                XSQL = Convert.ToInt32(registryKey.GetValue("XSQL"));
            }
        }
        string text2 = System.IO.Path.Combine(CommonApp, "SPCSAdm.ini");
        if (File.Exists(text2))
        {
            string[] lines = File.ReadAllLines(text2, Encoding.GetEncoding("iso8859-1"));
            // GetIniValue returns an empty string rather than null when the entry is missing, so
            // Trim here does not throw for a missing entry.
            LastCompany = GetIniValue(lines, "Company", "Path").Trim();
        }
        // Logging is detected only by whether the file exists; its content is not read.
        ApiLoggingActive = File.Exists(System.IO.Path.Combine(CommonFiles, "ApiAdkLog.txt"));
    }

    public string GetIniValue(string[] lines, string section, string key)
    {
        bool flag = false;
        for (int i = 0; i < lines.Length; i++)
        {
            string text = lines[i];
            // Lines before the section header are skipped. The comparison ignores case but uses
            // the untrimmed line, so "[company]" matches section "Company" while " [Company]" with
            // a leading space does not.
            if (!flag && text.ToLower() != ("[" + section + "]").ToLower())
            {
                continue;
            }
            if (text.ToLower() == ("[" + section + "]").ToLower())
            {
                flag = true;
            }
            else if (text.ToLower().StartsWith(key.ToLower() + "="))
            {
                // Example: for section Company and key path, the line "Path=C:\Ftg\Demo" gives
                // "C:\Ftg\Demo". The key must be followed directly by '=', and only the text
                // between the first '=' and any second one is returned.
                string[] array = text.Split('=');
                if (array.Length >= 2)
                {
                    return array[1];
                }
            }
        }
        return string.Empty;
    }
}
