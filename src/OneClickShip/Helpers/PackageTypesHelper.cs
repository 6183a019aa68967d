using BELNOLIO.Adk;
using System.Collections.Generic;
using System.Data;

namespace OneClickShip.Helpers
{
    /// <summary>
    /// Reads Visma's package types (Förpackningstyp, table FORPTYP in the common-files database).
    /// </summary>
    internal class PackageTypesHelper
    {
        internal class PackageType
        {
            public string Code { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// Needs the common-files SQL helper, which Program.CascadeToLib sets up. Codes are trimmed
        /// of the padding that fixed-width columns give.
        /// </summary>
        internal static IList<PackageType> GetPackageTypes()
        {
            var result = new List<PackageType>();
            using (var helper = AdkUtils.GetCommonFilesSQLHelper(true))
            {
                using (DataTable table = helper.GetAsTable(" select TYP, BENAEMN from FORPTYP "))
                {
                    foreach (DataRow row in table.Rows)
                    {
                        result.Add(new PackageType
                        {
                            Code = (row["TYP"]?.ToString() ?? string.Empty).Trim(),
                            Name = (row["BENAEMN"]?.ToString() ?? string.Empty).Trim()
                        });
                    }
                }
            }
            return result;
        }
    }
}
