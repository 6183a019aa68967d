using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace CalraNor.Models
{
    /// <summary>
    /// The Visma part of an installer's setup.xml: a &lt;VismaSetupConfig&gt; element (anywhere in
    /// the document) with one child element per property. A value that is left out stays empty.
    /// </summary>
    public class VismaSetupConfig
    {
        public string CompanyPath { get; set; } = string.Empty;
        public string VismaAdminInstallDir { get; set; } = string.Empty;
        public string VismaAdminCommonFilesDir { get; set; } = string.Empty;
        public string CompanyUsername { get; set; } = string.Empty;
        public string CompanyPassword { get; set; } = string.Empty;
        public string CompanySQLAuthMode { get; set; } = string.Empty;
        public string CompanySQLUsername { get; set; } = string.Empty;
        public string CompanySQLPassword { get; set; } = string.Empty;

        public static VismaSetupConfig CreateFrom(XDocument doc)
        {
            var element = doc.Descendants(nameof(VismaSetupConfig)).FirstOrDefault();
            if (element == null)
            {
                return new VismaSetupConfig();
            }

            using (var reader = element.CreateReader())
            {
                return (VismaSetupConfig)new XmlSerializer(typeof(VismaSetupConfig)).Deserialize(reader);
            }
        }
    }
}
