namespace OneClickShipLib.Models
{
    /// <summary>
    /// A Unifaun package type (kollislag), such as "PC" for a parcel. Stored with XmlSerializer
    /// in currentkollislag.xml.
    /// </summary>
    public class PackageCode
    {
        public string Id { get; set; }
        public string Description { get; set; }

        public override string ToString()
        {
            return $"{Id} - {Description}";
        }
    }
}
