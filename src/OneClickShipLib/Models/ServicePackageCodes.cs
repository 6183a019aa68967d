using System.Collections.Generic;

namespace OneClickShipLib.Models
{
    /// <summary>
    /// A carrier service and the package types it takes.
    /// </summary>
    public class ServicePackageCodes
    {
        public ServiceCode ServiceCode { get; set; }
        public List<PackageCode> PackageCodes { get; set; } = new List<PackageCode>();
    }
}
