using BELNOLIO.Adk;
using BelnolioAdkLib.Helpers;
using OneClickShipLib.Models;
using System.Collections.Generic;
using System.Data;

namespace OneClickShipLib.Controllers
{
    /// <summary>
    /// Reads the dispatchers of the current Visma company once and keeps them until ResetCache,
    /// which is called when the company settings change.
    /// </summary>
    public class CandidatesController
    {
        private static List<CandidateModel> _cache;
        private static readonly object _lock = new object();

        public static void ResetCache()
        {
            lock (_lock)
            {
                _cache = null;
            }
        }

        /// <summary>
        /// The dispatchers of the company (table SPEDITOR) through the company's SQL helper.
        /// </summary>
        public static IList<CandidateModel> GetCandidates()
        {
            lock (_lock)
            {
                if (_cache != null)
                {
                    return _cache;
                }

                SQLFieldsHelper.BuildReflectionTypes(typeof(CandidateModel));
                var fields = SQLFieldsHelper.GetSQLFields(typeof(CandidateModel));
                var sql = $" select {string.Join(",", fields)} from speditor ";

                var result = new List<CandidateModel>();
                using (var helper = AdkUtils.GetSQLHelper(true))
                {
                    using (DataTable table = helper.GetAsTable(sql))
                    {
                        foreach (DataRow row in table.Rows)
                        {
                            var candidate = new CandidateModel();
                            SQLFieldsHelper.MapTableRowTo(row, candidate);
                            result.Add(candidate);
                        }
                    }
                }

                _cache = result;
                return _cache;
            }
        }
    }
}
