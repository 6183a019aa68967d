using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Threading.Tasks;
using System.Xml;

namespace BELNOLIO.License
{
    /// <summary>
    /// The application a licence is asked for: name, number of users and version.
    /// </summary>
    public class LicenseApp
    {
        public string appname;
        public string users;
        public string version;
    }

    /// <summary>
    /// A licence file issued by the maker. The file is XML:
    /// <code>
    /// &lt;License&gt;
    ///   &lt;App appname="..." users="..." version="..." /&gt;
    ///   &lt;Features&gt;&lt;Feature name="..."&gt;true&lt;/Feature&gt;...&lt;/Features&gt;
    ///   &lt;Signature xmlns="http://www.w3.org/2000/09/xmldsig#"&gt;...&lt;/Signature&gt;
    /// &lt;/License&gt;
    /// </code>
    /// It counts only when its enveloped XML-DSig signature over the whole document verifies against
    /// the maker's public RSA key, and it names this application, its version and at least as many users.
    /// Without such a file <see cref="Validate"/> is false and every feature is off.
    /// </summary>
    public class BELNOLIOLicence
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(BELNOLIOLicence));

        /// <summary>
        /// The maker's public RSA key (RSAKeyValue XML) that licence files are signed against.
        /// The maker's key is not at hand here, and no key that anyone here holds the private part of
        /// may stand in for it, so none is embedded: with no key no signature verifies, and no
        /// licence file is accepted.
        /// </summary>
        private static readonly string MakerPublicKeyXml = null;

        private static readonly HttpClient http = new HttpClient() { Timeout = TimeSpan.FromSeconds(30) };

        private readonly string fileName;
        private readonly Dictionary<string, string> features = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private bool valid;

        /// <summary>
        /// Raised by <see cref="Validate"/> when the licence file is valid.
        /// </summary>
        public event EventHandler OnValidLicense;

        public BELNOLIOLicence(string file)
        {
            fileName = file;
        }

        public LicenseApp App { get; } = new LicenseApp();

        /// <summary>
        /// Base address of the maker's licence server; from the LicenseServerURI setting.
        /// </summary>
        public static Uri LicenseServerUri { get; set; } = new Uri(Properties.Settings.Default.LicenseServerURI);

        /// <summary>
        /// The licence file this object reads.
        /// </summary>
        public string FileName => fileName;

        /// <summary>
        /// The licence server's answer to the last <see cref="Register"/>.
        /// </summary>
        public string RegistrationMessage { get; private set; }

        /// <summary>
        /// Reads and checks the licence file; true only for a file signed by the maker for this application.
        /// </summary>
        public bool Validate()
        {
            valid = false;
            features.Clear();

            if (string.IsNullOrWhiteSpace(fileName) || !File.Exists(fileName))
            {
                log.Info("Licence file not found: " + fileName);
                return false;
            }

            XmlDocument doc = new XmlDocument() { PreserveWhitespace = true, XmlResolver = null };
            try
            {
                doc.Load(fileName);
            }
            catch (XmlException ex)
            {
                log.Error("Licence file is not readable: " + fileName, ex);
                return false;
            }

            if (!VerifySignature(doc))
            {
                log.Info("Licence file is not signed by the maker: " + fileName);
                return false;
            }

            XmlElement root = doc.DocumentElement;
            XmlElement app = root?["App"];
            if (root == null || root.Name != "License" || app == null)
            {
                return false;
            }
            if (!string.Equals(app.GetAttribute("appname"), App.appname, StringComparison.OrdinalIgnoreCase)
                || !string.Equals(app.GetAttribute("version"), App.version, StringComparison.OrdinalIgnoreCase))
            {
                log.Info("Licence file is for another application or version");
                return false;
            }
            if (!int.TryParse(app.GetAttribute("users"), out int licensedUsers)
                || !int.TryParse(App.users, out int wantedUsers)
                || wantedUsers > licensedUsers)
            {
                log.Info("Licence file does not cover the number of users");
                return false;
            }

            XmlElement list = root["Features"];
            if (list != null)
            {
                foreach (XmlElement feature in list.GetElementsByTagName("Feature"))
                {
                    features[feature.GetAttribute("name")] = feature.InnerText.Trim();
                }
            }

            valid = true;
            OnValidLicense?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// A feature of the licence; false unless the last <see cref="Validate"/> succeeded and the
        /// licence turns the feature on.
        /// </summary>
        public bool GetFeatureAsBool(string name)
        {
            if (!valid || name == null || !features.TryGetValue(name, out string value))
            {
                return false;
            }
            return value == "1" || (bool.TryParse(value, out bool on) && on);
        }

        /// <summary>
        /// Sends the licence key to the maker's licence server. An accepted key is answered with a
        /// licence file, which is stored and then has to pass <see cref="Validate"/> like any other.
        /// A refusal leaves the licence file as it was.
        /// </summary>
        public async Task<bool> Register(string licenseKey)
        {
            RegistrationMessage = null;
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                RegistrationMessage = "Ange en licensnyckel.";
                return false;
            }

            Uri address = new Uri(LicenseServerUri, "license/register");
            var form = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "appname", App.appname ?? string.Empty },
                { "users", App.users ?? string.Empty },
                { "version", App.version ?? string.Empty },
                { "key", licenseKey.Trim() }
            });

            using (HttpResponseMessage response = await http.PostAsync(address, form).ConfigureAwait(false))
            {
                string body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                {
                    RegistrationMessage = string.IsNullOrWhiteSpace(body)
                        ? $"Licensservern nekade registreringen ({(int)response.StatusCode})."
                        : body.Trim();
                    log.Info("Licence registration refused: " + RegistrationMessage);
                    return false;
                }

                // Only a licence file that verifies is kept.
                string tempFile = fileName + ".new";
                File.WriteAllText(tempFile, body);
                BELNOLIOLicence received = new BELNOLIOLicence(tempFile) { App = { appname = App.appname, users = App.users, version = App.version } };
                if (!received.Validate())
                {
                    File.Delete(tempFile);
                    RegistrationMessage = "Licensservern svarade med en licens som inte är giltig.";
                    return false;
                }
                File.Copy(tempFile, fileName, true);
                File.Delete(tempFile);
            }

            bool ok = Validate();
            RegistrationMessage = ok ? "Licensen är registrerad." : "Licensen kunde inte läsas efter registreringen.";
            return ok;
        }

        /// <summary>
        /// True when the document carries exactly one enveloped signature covering the whole document
        /// that verifies against the maker's public key.
        /// </summary>
        private static bool VerifySignature(XmlDocument doc)
        {
            if (string.IsNullOrWhiteSpace(MakerPublicKeyXml))
            {
                return false;
            }

            XmlNodeList signatures = doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
            if (signatures.Count != 1)
            {
                return false;
            }

            try
            {
                SignedXml signed = new SignedXml(doc);
                signed.LoadXml((XmlElement)signatures[0]);
                if (signed.SignedInfo.References.Count != 1 || ((Reference)signed.SignedInfo.References[0]).Uri != string.Empty)
                {
                    return false;
                }
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(MakerPublicKeyXml);
                    return signed.CheckSignature(rsa);
                }
            }
            catch (CryptographicException ex)
            {
                log.Error("Licence signature could not be checked", ex);
                return false;
            }
        }
    }
}
