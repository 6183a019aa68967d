using AdkNet4Wrapper;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;


namespace BELNOLIO.Adk
{
    /// <summary>
    /// Used to store a list of companies and to retarive a list of companies
    /// </summary>
    public class AdkCompanyList
    {
        private AdkCompanyListItem[] _companies;

        public string BaseFolder { get; set; }
        public AdkCompanyListItem LastCompany { get; set; }
        public AdkCompanyListItem[] Companies { get { return _companies; } }

        public AdkCompanyList()
        {
            _companies = new AdkCompanyListItem[] { };
        }
        /// <summary>
        /// Searches for companies and versions.
        /// Each subdirector in the specified path is verified as an Admin company. 
        /// If the folder does not exist if set to parent of the last used company
        /// Or if that folder does not exist the default company folder.
        /// </summary>
        /// <param name="theFolder"></param>
        public void DetectCompanies(string theFolder = "")
        {
            // Company names, paths and login state all come from the registry settings of the
            // Admin2000 variant.
            AdkRegistryInfo reginfo = new AdkRegistryInfo(AdminVariant.Admin2000);
            BaseFolder = theFolder;
            // An empty or missing folder falls back to the parent of the last used company, and
            // then to the default company path. If that path is also missing, GetDirectories
            // throws.
            if (!Directory.Exists(BaseFolder))
            {
                BaseFolder = reginfo.LastCompany.SkipLastFolder();
                if (!Directory.Exists(BaseFolder))
                {
                    BaseFolder = reginfo.DefaultCompanyPath;
                }
            }

            List<AdkCompanyListItem> templist = new List<AdkCompanyListItem>();

            foreach (var fold in Directory.GetDirectories(BaseFolder))
            {
                // GetDirectories returns rooted paths when BaseFolder is rooted. In that case
                // Path.Combine returns fold unchanged.
                string cmpfullpath = Path.Combine(BaseFolder, fold);

                Api.ADKERROR cmprc = Api.AdkGetCompanyNameEx(cmpfullpath, false, reginfo.CommonFiles, out string theName, out int _variant, out int _version, out int _build);
                // Folders the kit does not recognise as a company (lRc not 0) are skipped without
                // any error.
                if (cmprc.lRc == 0)
                {
                    var declrc = Api.AdkIsLoginActivated(reginfo.CommonFiles, cmpfullpath, out bool actvtd);
                    // Version and build become a year-style string. For example, version 19 and
                    // build 5 give "2019.5".
                    AdkCompanyListItem current = new AdkCompanyListItem
                    {
                        CompanyName = theName, Folder = fold.GetLastFolder(), FullPath = cmpfullpath, Variant = (AdminVariant)_variant, Version = $"20{_version}.{_build}", LoginActivated = actvtd
                    };
                    templist.Add(current);
                }
            }

            _companies = templist.Where(w => true).OrderBy(w => w.CompanyName).ThenBy(w => w.Folder).ToArray();

            // The path comparison ignores case. LastCompany is null if the last used company is
            // not in this folder.
            LastCompany = templist.Where(w => w.FullPath.ToLower() == reginfo.LastCompany?.ToLower()).FirstOrDefault();
        }
    }

    /// <summary>
    /// Ectensions for string that treats the string as a path
    /// </summary>
    public static class PathExtentions
    {

        /// <summary>
        /// returns the last part of a path that is seperated with the standard path separator char
        /// </summary>
        /// <param name="fullPath">the path to be evaluted</param>
        /// <returns>everything after first last instance of the path seperator</returns>
        public static string GetLastFolder(this string fullPath)
        {
            string outp = string.Empty;
            if (string.IsNullOrWhiteSpace(fullPath)) { return outp; }
            // A separator at index 0, or no separator at all, gives "". The result keeps the
            // leading separator. For example, "C:\a\b" gives "\b".
            var slpos = fullPath.LastIndexOf(Path.DirectorySeparatorChar);
            if (slpos > 0)
            {
                outp = fullPath.Substring(slpos);
            }
            return outp;
        }

        /// <summary>
        /// returns the path top the first last instance of the path seperator
        /// </summary>
        /// <param name="fullPath">the path to be evaluted</param>
        /// <returns>everything from the start to first last instance of the path seperato</returns>
        public static string SkipLastFolder(this string fullPath)
        {
            string outp = string.Empty;
            if (string.IsNullOrWhiteSpace(fullPath)) { return outp; }
            // For example, "C:\a\b" gives "C:\a". A path with no separator gives "".
            var slpos = fullPath.LastIndexOf(Path.DirectorySeparatorChar);
            if (slpos > 0)
            {
                outp = fullPath.Substring(0, slpos);
            }
            return outp;
        }
    }

    /// <summary>
    /// A wrapper around the basic information about an admin company
    /// </summary>
    public class AdkCompanyListItem
    {
        /// <summary>
        /// Name of the company
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// The folder relative to the folder that contatains the company
        /// </summary>
        public string Folder { get; set; }
        /// <summary>
        /// The full path to the company
        /// </summary>
        public string FullPath { get; set; }
        /// <summary>
        /// The edition of the company 200/015/017
        /// </summary>
        public AdminVariant Variant { get; set; }
        /// <summary>
        /// Version is formatted as 2019.5 where the first number is the year followed by the version number
        /// </summary>
        public string Version { get; set; }
        /// <summary>
        /// Determines if a login is activated for the company
        /// </summary>
        public bool LoginActivated { get; set; }

        public AdkCompanyListItem()
        {
        }
    }
}
