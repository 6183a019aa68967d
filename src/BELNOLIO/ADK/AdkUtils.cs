/*
 * Wraps the ADK API for connecting to one company, tracking that company's settings, building ODBC
 * helpers and editing the dynamic menu file. The constructor copies optional SQL settings, then
 * checks the installed program version and throws if it is too old. ConnectAdk opens a company and
 * caches flags from its Ftg.ini, and DisconnectAdk or Dispose closes the API and clears them.
 * Connection state, flags and ODBC connection strings are static, so all instances and static
 * callers share them. InitDefaultSQLHelper or InitCommonFilesHelper must run before the matching
 * SQL helper getter, which otherwise throws.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using AdkNet4Wrapper;
using BELNOLIO.Helpers;
using BELNOLIO.ODBC;
using BeltaVex.Adk;
using BeltaVex.Adk.Models;
using log4net;
using static AdkNet4Wrapper.Api;

namespace BELNOLIO.Adk;

public class AdkUtils : IDisposable
{
    /// <summary>
    /// These flags are static and shared by all instances; ConnectAdk sets them from Ftg.ini and
    /// DisconnectAdk resets them to false.
    /// </summary>
    private static bool buildserviceactive = false;

    private static string commonfiles = string.Empty;

    private static string commonapp = string.Empty;

    /// <summary>
    /// Holds the company folder from the last successful ConnectAdk; DisconnectAdk sets it to an
    /// empty string.
    /// </summary>
    private static string companypath = string.Empty;

    private static bool currencyclientactive = false;

    private static bool currencysupplieractive = false;

    private static bool isexclusive = false;

    private static ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    private static string programpath = string.Empty;

    public static bool BuildServiceActive => buildserviceactive;

    public static string CommonFiles
    {
        get
        {
            return commonfiles;
        }
        set
        {
            commonfiles = value;
        }
    }

    public static string CommonApp { get; set; }

    /// <summary>
    /// Set only by InitCommonFilesHelper and read by GetCommonFilesSQLHelper.
    /// </summary>
    private static string ODBCCommonFilesString { get; set; }

    public string ODBCConnectionString { get; set; }

    public static string CompanyPath
    {
        get
        {
            return companypath;
        }
        set
        {
            companypath = value;
        }
    }

    public static bool CurrencyClientActive => currencyclientactive;

    public static bool CurrencySupplierActive => currencysupplieractive;

    public static bool IsExclusive => isexclusive;

    /// <summary>
    /// Set by InitDefaultSQLHelper from the company's Ftg.ini; false until that has run.
    /// </summary>
    public static bool IsSqlVersion { get; private set; }

    /// <summary>
    /// Connection string for the current company, set by InitDefaultSQLHelper and read by
    /// GetSQLHelper and GetCurrentCompanyConnectionString.
    /// </summary>
    private static string ODBConnectionString { get; set; }

    public SqlSettings SQLSettings { get; set; }

    /// <summary>
    /// Always reads false; assigned values are discarded.
    /// </summary>
    public static bool PreferAdkOpen
    {
        get
        {
            return false;
        }
        set
        {
        }
    }

    public AdkUtils(SqlSettings sqltemplate = null)
    {
        // A fresh SqlSettings is always created and the five fields are copied into it, so this
        // instance does not share the template object.
        SQLSettings = new SqlSettings();
        if (sqltemplate != null)
        {
            SQLSettings.ConnectionTimeout = sqltemplate.ConnectionTimeout;
            SQLSettings.Database = sqltemplate.Database;
            SQLSettings.Password = sqltemplate.Password;
            SQLSettings.Username = sqltemplate.Username;
            SQLSettings.UseTrustedConnection = sqltemplate.UseTrustedConnection;
        }
        // The installed version must be 2019.2 or newer. The check runs on every construction, so
        // creating an instance fails on older installs.
        int minimumVersionYear = 2019;
        int minimumVersionMinor = 2;
        if (!IsVersionAtLeast(minimumVersionYear, minimumVersionMinor))
        {
            throw new Exception($"This version of BeltaVex requires at least version {minimumVersionYear}.{minimumVersionMinor} of Visma Administration/Förening/Fakturering.");
        }
    }

    [Obsolete("Använd GetCommonFilesFolder eller GetProgramFolder istället.")]
    public static string GetAdkDLL()
    {
        // Returns the CommonFiles registry value, which is null when the registry key or value is
        // missing.
        return AdkRegInfo.GetCommonFiles();
    }

    public static Helpers.ODBC.ODBCHelper GetCommonFilesSQLHelper(bool connect = false)
    {
        // InitCommonFilesHelper must have run first. Each call returns a new helper built from the
        // stored string, and the caller disposes it.
        if (string.IsNullOrWhiteSpace(ODBCCommonFilesString))
        {
            throw new Exception("This method requires InitCommonFilesHelper");
        }
        return new Helpers.ODBC.ODBCHelper(ODBCCommonFilesString, connect);
    }

    public static string GetCompanyName()
    {
        using BELNOLIO.Adk.Models.Prm prm = new BELNOLIO.Adk.Models.Prm();
        prm.AdkNavFirst();
        return prm.AsString(0);
    }

    public static bool GetIsSqlVersion(string companyFolder)
    {
        string ftgIniFile = FtgIni.GetFtgIniFile(companyFolder);
        // A company folder without an Ftg.ini file is treated as not SQL-based.
        if (!File.Exists(ftgIniFile))
        {
            return false;
        }
        IniParser iniParser = new IniParser(ftgIniFile, Encoding.GetEncoding("iso-8859-1"));
        if (iniParser == null)
        {
            return false;
        }
        // True only when the DBInstance key of the DataSource section holds non-blank text; a
        // missing key is treated as empty through the ?? fallback.
        if (!string.IsNullOrWhiteSpace((iniParser.GetSetting("DataSource", "DBInstance") ?? string.Empty).Trim()))
        {
            return true;
        }
        return false;
    }

    public static double GetPrice(string articleno, string customerno, double qty)
    {
        double fPrice = 0.0;
        // Both article-level and customer-level prices are considered and rounding is turned off;
        // the price comes back through the out parameter.
        Api.AdkGetCustomerPrice(customerno, articleno, qty, blnArticleLevel: true, blnCustomerLevel: true, blnPriceRounding: false, default(ADK_CODE_OF_CUSTOMERPRICE), out fPrice);
        return fPrice;
    }

    public static Helpers.ODBC.ODBCHelper GetSQLHelper(bool connect = false)
    {
        // Requires a prior InitDefaultSQLHelper; each call builds a new helper, connecting at once
        // when connect is true.
        if (string.IsNullOrWhiteSpace(ODBConnectionString))
        {
            throw new Exception("This method requires InitDefaultSQLHelper");
        }
        return new Helpers.ODBC.ODBCHelper(ODBConnectionString, connect);
    }

    public static void InitCommonFilesHelper(string commonfiles, string ftg, IntegrationSqlAuthModes mode = IntegrationSqlAuthModes.Default, string forcedUser = null, string forcedPassword = null)
    {
        ODBCCommonFilesString = AdminConnectionString.FromCommonFilesPath(commonfiles, ftg, mode, forcedUser, forcedPassword);
    }

    public static void InitDefaultSQLHelper(string companypath, IntegrationSqlAuthModes mode = IntegrationSqlAuthModes.Default, string forcedUser = null, string forcedPassword = null)
    {
        // Also refreshes IsSqlVersion from the same company folder, so the connection string and
        // the SQL flag always describe the same company.
        ODBConnectionString = AdminConnectionString.FromPath(companypath, mode, forcedUser, forcedPassword);
        IsSqlVersion = GetIsSqlVersion(companypath);
    }

    /// <summary>
    /// Without includePW, every "Password=" key is renamed to "Tokenstring=". The value after it is
    /// removed from the string.
    /// </summary>
    public static string GetCurrentCompanyConnectionString(bool includePW = false)
    {
        if (includePW)
        {
            return ODBConnectionString;
        }
        // Example: "Dsn=A;Password={x;y};Uid=B" becomes "Dsn=A;Tokenstring=;Uid=B". The braced
        // alternative lets a password containing ';' be removed whole.
        return Regex.Replace(ODBConnectionString, @"Password=(\{[^}]*\}|[^;]*)", "Tokenstring=");
    }

    public static bool InstallVismaIntegrationKey(string appname, string subfolder, string path, string parameters, string title, string moduleid, string applinkid, bool removeItem = false)
    {
        try
        {
            string commonApp = AdkRegInfo.GetCommonApp();
            // The CommonApp copy of DynamicMenu.xml is updated only if that file already exists,
            // and any error there is ignored.
            if (commonApp != null && Directory.Exists(commonApp) && File.Exists($"{commonApp}\\DynamicMenu.xml"))
            {
                InstallVismaIntegrationKeyMenuFile(commonApp, appname, subfolder, path, parameters, title, moduleid, applinkid, removeItem);
            }
        }
        catch
        {
        }
        // The CommonFiles copy is always written, and is created if absent. Its result is the
        // return value, and errors here propagate to the caller.
        return InstallVismaIntegrationKeyMenuFile(AdkRegInfo.GetCommonFiles(), appname, subfolder, path, parameters, title, moduleid, applinkid, removeItem);
    }

    private static bool InstallVismaIntegrationKeyMenuFile(string menufile, string appname, string subfolder, string path, string parameters, string title, string moduleid, string applinkid, bool removeItem = false)
    {
        // menufile arrives as a folder and is reassigned below to the DynamicMenu.xml path inside
        // it.
        if (menufile == null)
        {
            throw new Exception("Kan inte hitta Gemensamma filer: 'null'");
        }
        if (!Directory.Exists(menufile))
        {
            throw new Exception($"Kan inte hitta Gemensamma filer: {menufile}");
        }
        XmlDocument xmlDocument = new XmlDocument();
        menufile = $"{menufile}\\DynamicMenu.xml";
        // A missing menu file starts as an empty DynamicMenuSetup root, which the Save at the end
        // writes out.
        if (!File.Exists(menufile))
        {
            XmlNode newChild = xmlDocument.CreateNode(XmlNodeType.Element, "DynamicMenuSetup", string.Empty);
            xmlDocument.AppendChild(newChild);
        }
        else
        {
            xmlDocument.Load(menufile);
        }
        XmlNode xmlNode = xmlDocument.DocumentElement;
        // With a non-empty subfolder, items go under a Menu element found by its App attribute;
        // otherwise the document root is used. Example: subfolder "Tools" and appname "X" with no
        // such menu create <Menu Name="Tools" App="X" ...>X</Menu> under the root.
        if (string.Empty != subfolder)
        {
            XmlNodeList xmlNodeList = xmlNode.SelectNodes($"descendant::Menu[@App='{appname}']");
            if (xmlNodeList.Count > 0)
            {
                xmlNode = xmlNodeList[0];
            }
            else
            {
                XmlNode xmlNode2 = xmlDocument.CreateNode(XmlNodeType.Element, "Menu", string.Empty);
                xmlDocument.DocumentElement.AppendChild(xmlNode2);
                xmlNode = xmlNode2;
                xmlNode.InnerText = appname;
                XmlAttribute xmlAttribute = (XmlAttribute)xmlDocument.CreateNode(XmlNodeType.Attribute, "Name", string.Empty);
                xmlAttribute.Value = subfolder;
                xmlNode.Attributes.Append(xmlAttribute);
                XmlAttribute xmlAttribute2 = (XmlAttribute)xmlDocument.CreateNode(XmlNodeType.Attribute, "App", string.Empty);
                xmlAttribute2.Value = appname;
                xmlNode.Attributes.Append(xmlAttribute2);
                // The Company attribute always gets the same fixed text, whatever the arguments.
                XmlAttribute xmlAttribute3 = (XmlAttribute)xmlDocument.CreateNode(XmlNodeType.Attribute, "Company", string.Empty);
                xmlAttribute3.Value = "Nordvik Solutions";
                xmlNode.Attributes.Append(xmlAttribute3);
                XmlAttribute xmlAttribute4 = (XmlAttribute)xmlDocument.CreateNode(XmlNodeType.Attribute, "Description", string.Empty);
                xmlAttribute4.Value = string.Empty;
                xmlNode.Attributes.Append(xmlAttribute4);
            }
        }
        // An item is identified by an App attribute equal to applinkid, searched at any depth
        // below the chosen node; the first match is used.
        XmlNodeList xmlNodeList2 = xmlNode.SelectNodes($"descendant::MenuItem[ @App = '{applinkid}' ]");
        XmlNode xmlNode3 = null;
        if (xmlNodeList2.Count > 0)
        {
            xmlNode3 = xmlNodeList2[0];
        }
        // Removal clears xmlNode3, so the attribute updates below are skipped. Asking to remove an
        // item that is not present changes nothing, but the file is still saved.
        if (removeItem && xmlNode3 != null)
        {
            xmlNode.RemoveChild(xmlNode3);
            xmlNode3 = null;
            // With a subfolder, a Menu left with no child nodes is removed as well.
            if (!string.IsNullOrWhiteSpace(subfolder) && xmlNode.ChildNodes.Count == 0)
            {
                xmlNode.ParentNode.RemoveChild(xmlNode);
            }
        }
        else if (!removeItem && xmlNode3 == null)
        {
            // The title is written only when the item is created; an existing item keeps its text
            // and only has its attributes refreshed.
            xmlNode3 = xmlDocument.CreateNode(XmlNodeType.Element, "MenuItem", string.Empty);
            xmlNode.AppendChild(xmlNode3);
            (xmlNode3 as XmlElement).InnerText = title;
        }
        if (xmlNode3 != null)
        {
            XmlAttribute xmlAttribute5 = (XmlAttribute)xmlNode3.SelectSingleNode("@Path");
            if (xmlAttribute5 == null)
            {
                xmlAttribute5 = xmlDocument.CreateAttribute("Path");
                xmlNode3.Attributes.Append(xmlAttribute5);
            }
            // Path and Parameters are set to the given values on every add or update.
            xmlAttribute5.Value = path;
            XmlAttribute xmlAttribute6 = (XmlAttribute)xmlNode3.SelectSingleNode("@Parameters");
            if (xmlAttribute6 == null)
            {
                xmlAttribute6 = xmlDocument.CreateAttribute("Parameters");
                xmlNode3.Attributes.Append(xmlAttribute6);
            }
            xmlAttribute6.Value = parameters;
            XmlAttribute xmlAttribute7 = (XmlAttribute)xmlNode3.SelectSingleNode("@ModuleId");
            // ModuleId is added, updated or removed so that it is present only when moduleid is
            // non-blank.
            if (xmlAttribute7 == null)
            {
                if (!string.IsNullOrWhiteSpace(moduleid))
                {
                    xmlAttribute7 = xmlDocument.CreateAttribute("ModuleId");
                    xmlNode3.Attributes.Append(xmlAttribute7);
                    xmlAttribute7.Value = moduleid;
                }
            }
            else if (!string.IsNullOrWhiteSpace(moduleid))
            {
                xmlAttribute7.Value = moduleid;
            }
            else
            {
                try
                {
                    xmlNode3.Attributes.Remove(xmlAttribute7);
                }
                catch
                {
                }
            }
            XmlAttribute xmlAttribute8 = (XmlAttribute)xmlNode3.SelectSingleNode("@App");
            if (xmlAttribute8 == null)
            {
                if (!string.IsNullOrWhiteSpace(appname))
                {
                    xmlAttribute8 = xmlDocument.CreateAttribute("App");
                    xmlNode3.Attributes.Append(xmlAttribute8);
                    xmlAttribute8.Value = applinkid;
                }
            }
            else if (!string.IsNullOrWhiteSpace(applinkid))
            {
                xmlAttribute8.Value = applinkid;
            }
            else
            {
                xmlNode3.Attributes.Remove(xmlAttribute8);
            }
        }
        // The file is saved on every path that reaches here, even when nothing changed; true is
        // returned whenever no exception occurred.
        xmlDocument.Save(menufile);
        return true;
    }

    /// <summary>
    /// Synchronized makes calls on the same instance run one at a time.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    [HandleProcessCorruptedStateExceptions]
    public void ConnectAdk(string adkPath, string companyPath, string username = null, string password = null)
    {
        try
        {
            // A blank company path is rejected before any ADK call is made.
            if (string.IsNullOrWhiteSpace(companyPath))
            {
                throw new ArgumentException("Ingen sökväg till ett företag har angivits");
            }
            string text = adkPath;
            string text2 = companyPath;
            // A null or empty adkPath falls back to the CommonFiles registry value.
            if (string.IsNullOrEmpty(text))
            {
                text = AdkRegInfo.GetCommonFiles();
            }
            bool pblnUsermode = false;
            // Checking whether the company requires login first lets a missing user name fail with
            // a clear message before Open is tried.
            ADKERROR aDKERROR = Api.AdkIsLoginActivated(text, text2, out pblnUsermode);
            if (aDKERROR.lRc != 0)
            {
                string adkErrorMessage3 = Api.AdkGetErrorText(aDKERROR, default(ADK_ERROR_TEXT_TYPE));
                throw new AdkConnectionException($"Visma Integration felkod {aDKERROR.lRc}: {adkErrorMessage3}\r\nFöretagsmapp: {text2}\r\nGemensamma filer: {text}");
            }
            if (pblnUsermode && string.IsNullOrWhiteSpace(username))
            {
                throw new Exception("Inloggning är aktiverad för " + text2 + " men inget användarnamn skickades med.");
            }
            // Null credentials are sent as empty strings.
            string plpaUser = username ?? string.Empty;
            string lpszPasswrd = password ?? string.Empty;
            aDKERROR = AdkConnect2.Open(text, text2, plpaUser, lpszPasswrd);
            if (aDKERROR.lRc != 0)
            {
                string text3 = "";
                // Codes 676 and 674 get messages that name the user; any other code uses the ADK
                // error text.
                text3 = ((aDKERROR.lRc != 676) ? ((aDKERROR.lRc != 674) ? Api.AdkGetErrorText(aDKERROR, default(ADK_ERROR_TEXT_TYPE)) : ("Inloggning nekades för användare \"" + username + "\"")) : ("Inloggning misslyckades för användare \"" + username + "\""));
                throw new AdkConnectionException($"Visma Integration felkod {aDKERROR.lRc}: {text3}\r\nFöretagsmapp: {text2}\r\nGemensamma filer: {text}\r\nAnvändare: {username}");
            }
            // The static company path and flags are set only after Open succeeds, so a failed
            // connect leaves the previous values in place.
            companypath = text2;
            string text4 = System.IO.Path.Combine(text2, "Ftg.ini");
            if (File.Exists(text4))
            {
                IniParser iniParser = new IniParser(text4, Encoding.GetEncoding("iso-8859-1"));
                if (iniParser != null)
                {
                    try
                    {
                        // Each flag is true only for the exact value "1". If reading a setting
                        // throws, that flag and the ones after it keep their earlier values,
                        // because the catch ends the block.
                        isexclusive = "1" == iniParser.GetSetting("Company", "Exclusive").Trim();
                        currencyclientactive = "1" == iniParser.GetSetting("Company", "CurrencyClient").Trim();
                        currencysupplieractive = "1" == iniParser.GetSetting("Company", "CurrencySupplier").Trim();
                        buildserviceactive = "1" == iniParser.GetSetting("Byggtjanst", "Active").Trim();
                    }
                    catch
                    {
                    }
                }
            }
        }
        catch (Exception value)
        {
            // Every failure, including the blank-path check, is logged and then rethrown
            // unchanged.
            logger.Error("Failed to connect", value);
            throw;
        }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void DisconnectAdk()
    {
        // Clears every static value ConnectAdk sets, so flags from one company do not carry over
        // to the next.
        Api.AdkClose();
        companypath = "";
        isexclusive = false;
        currencyclientactive = false;
        currencysupplieractive = false;
        buildserviceactive = false;
    }

    public void Dispose()
    {
        Dispose(managed: true);
    }

    protected virtual void Dispose(bool managed)
    {
        try
        {
            // Errors from closing are swallowed, so Dispose does not throw because of
            // DisconnectAdk.
            DisconnectAdk();
        }
        catch
        {
        }
    }

    private bool IsVersionAtLeast(int v1, int v2)
    {
        // The year decides first, and the minor part counts only when the years are equal. Example
        // for 2019.2: 2020.0 gives true, 2019.1 gives false and 2019.2 gives true.
        Api.AdkGetProgramVersion(out var palMajorVersion, out var palMinorVersion);
        if (palMajorVersion > v1)
        {
            return true;
        }
        if (palMajorVersion < v1)
        {
            return false;
        }
        if (palMinorVersion >= v2)
        {
            return true;
        }
        return false;
    }

    public VariantModel GetVariant()
    {
        string pszCustomVariant = string.Empty;
        // An empty string is passed for the custom variant, and a non-zero return code becomes an
        // AdkConnectionException carrying the ADK error text.
        ADKERROR aDKERROR = Api.AdkGetVariant(out var iVariant, out var isDemo, out var expireDate, pszCustomVariant);
        if (aDKERROR.lRc != 0)
        {
            string adkErrorMessage = Api.AdkGetErrorText(aDKERROR, default(ADK_ERROR_TEXT_TYPE));
            throw new AdkConnectionException($"AdkGetVariant: {adkErrorMessage}");
        }
        return new VariantModel(expireDate, isDemo, iVariant);
    }

    public static string GetCompanyNameFromSQL()
    {
        using Helpers.ODBC.ODBCHelper oDBCHelper = GetSQLHelper();
        using DataTable dataTable = oDBCHelper.GetAsTable(" select namn from PRM ");
        // Requires InitDefaultSQLHelper first. Takes the first row's first column and trims
        // trailing padding, and throws when PRM returns no rows.
        return dataTable.Rows[0][0].ToString().TrimEnd();
    }
}
