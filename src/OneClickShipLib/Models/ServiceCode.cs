namespace OneClickShipLib.Models
{
    /// <summary>
    /// A Unifaun carrier service, such as "P19" for a parcel service.
    /// </summary>
    public class ServiceCode
    {
        public string Id { get; set; }
        public string Description { get; set; }
    }
}
