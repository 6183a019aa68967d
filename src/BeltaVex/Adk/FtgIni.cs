using System.IO;
using System.Text;

namespace BeltaVex.Adk
{
    /// <summary>
    /// The company folder's Ftg.ini: its [DataSource] names the company database.
    /// </summary>
    public static class FtgIni
    {
        public const string FileName = "Ftg.ini";

        public static string GetFtgIniFile(string companyFolder)
        {
            return Path.Combine(companyFolder ?? string.Empty, FileName);
        }

        /// <summary>
        /// Null when the file is missing.
        /// </summary>
        public static IniParser Read(string iniFile)
        {
            if (!File.Exists(iniFile))
            {
                return null;
            }
            return new IniParser(iniFile, Encoding.GetEncoding("iso-8859-1"));
        }
    }
}
