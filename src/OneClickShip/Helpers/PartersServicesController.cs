/*
 * Fetches the partner service list as JSON into a cache file, reads it back as services grouped
 * with their package codes, flattens those into a distinct sorted package code list, and registers
 * that list in the accounting company. DownloadToFile must run before LoadServicesFromFile reads
 * the same path. ImportPackageCodesToVisma first adds missing codes as ADK delivery terms, then
 * inserts any code still absent from the package types with one ODBC statement.
 */
using CalraNor.Helpers;
using BELNOLIO.Adk;
using BELNOLIO.Adk.Models;
using BelnolioAdkLib.Helpers;
using OneClickShipLib;
using OneClickShipLib.Models;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System;
using System.Threading.Tasks;
using UnifaunService;
using BELNOLIO.Helpers.ODBC;
using System.Data.Odbc;

namespace OneClickShip.Helpers
{
    internal class PartersServicesController
    {
        /// <summary>
        /// Waits for the download, so the caller reads the fresh file; errors reach the caller.
        /// </summary>
        internal static void DownloadToFile(string file)
        {
            // Running on the thread pool lets the caller block without deadlocking on a captured
            // synchronization context, and GetAwaiter().GetResult() rethrows the original
            // exception rather than an AggregateException.
            Task.Run(async () =>
            {
                var dir = Directory.GetParent(file).FullName;
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                var json = await UnifaunController.GetPartnersServices("sv");
                File.WriteAllText(file, json);
            }).GetAwaiter().GetResult();
        }

        internal static IEnumerable<ServicePackageCodes> LoadServicesFromFile(string file)
        {
            var partners = UnifaunService.MetaListsResponse200.Anonymous
                .FromJson(File.ReadAllText(file));

            var serv = partners.SelectMany(p => p.Services);

            // Services sharing an Id across partners merge into one entry. For example, X with
            // P1,P2 under partner A and X with P2 under partner B give one X with P1,P2,P2. The
            // first description is kept, and duplicate package codes are not removed here. The
            // query is deferred and regroups on every enumeration.
            var servPack = serv.GroupBy(s => s.Id)
                .Select(s => new ServicePackageCodes
                {
                    ServiceCode = new ServiceCode
                    {
                        Id = s.Key,
                        Description = s.First().Description
                    },
                    PackageCodes = s.SelectMany(pt => pt.PackageCodes).Select(pc => new OneClickShipLib.Models.PackageCode
                    {
                        Id = pc.Id,
                        Description = pc.Description
                    }).ToList()
                });
            return servPack;
        }

        internal static IEnumerable<PackageCode> LoadPackageCodes(IEnumerable<ServicePackageCodes> servicePackageCodes)
        {
            // Blank Ids are dropped, and the first code seen for each Id wins. The output is
            // sorted by Id with the default string comparer.
            var packCodes = servicePackageCodes.SelectMany(spc => spc.PackageCodes)
                .Where(pc => !string.IsNullOrWhiteSpace(pc.Id))
                .ToList()
                .GroupBy(pc => pc.Id)
                .Select(gpc => gpc.First())
                .OrderBy(pc => pc.Id);
            return packCodes;
        }

        internal static void ImportPackageCodesToVisma(List<OneClickShipLib.Models.PackageCode> packageCodes)
        {
            // An empty list returns before any ADK connection is opened.
            if (!packageCodes.Any())
            {
                return;
            }

            using (var ac = new OneClickShip.Controllers.AdminController())
            {
                ac.ConnectToAdk();
                // The finally block disconnects even if adding a record throws.
                try
                {
                    packageCodes
                        .ForEach(v =>
                        {
                            using (var tod = new TermsOfDelivery())
                            {
                                // The sort order is set before AdkNavFind so the lookup searches
                                // on the type field.
                                tod.AdkSortOrder = AdkNet4Wrapper.Api.ADK_SORT_ORDER.ADK_SORT_ON_TYP;
                                if (!tod.AdkNavFind(v.Id, true, false))
                                {
                                    // The code is stored in upper case.
                                    tod.SetAsString((int)CodeParityForParametres.CODE, v.Id.ToUpper());
                                    tod.SetAsString((int)CodeParityForParametres.SHORTDESCRIPTION, StringTruncateHelper.Truncate(v.Description, 32));
                                    tod.AddRecord();
                                }
                            }
                        });
                }
                finally
                {
                    ac.DisconnectFromAdk();
                }
            }
            var visPackCodes = PackageTypesHelper.GetPackageTypes().Select(pt => pt.Code);
            // Except is case-sensitive and distinct. Codes added above are skipped here only if
            // they now appear among the package types.
            var nonExist = packageCodes.Select(pc => pc.Id).Except(visPackCodes);
            if (!nonExist.Any())
            {
                return;
            }

            // ToDictionary throws on duplicate Ids, so the input must already be distinct, such as
            // the output of LoadPackageCodes.
            var packageCodesDict = packageCodes.ToDictionary(pc => pc.Id);
            // All inserted rows share one timestamp.
            var timeStamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff");

            var rows = nonExist.Select(pc => packageCodesDict[pc]).ToList();
            // Each row adds one placeholder group, so two rows give "(?,?,?,?),(?,?,?,?)". ODBC
            // binds "?" by position, so parameters must be added in row and column order.
            var values = rows.Select(pc => "(?,?,?,?)");
            var valuesStr = string.Join(",", values);

            using (ODBCHelper odbcHelper = AdkUtils.GetCommonFilesSQLHelper(true))
            {
                using (OdbcCommand cmd = new OdbcCommand("insert into FORPTYP (TYP,BENAEMN,BESKRIVN,TIMESTAMP) values " + valuesStr, odbcHelper.Connection))
                {
                    foreach (var pc in rows)
                    {
                        cmd.Parameters.AddWithValue("?", pc.Id ?? string.Empty);
                        cmd.Parameters.AddWithValue("?", StringTruncateHelper.Truncate(pc.Description, 40) ?? string.Empty);
                        cmd.Parameters.AddWithValue("?", StringTruncateHelper.Truncate(pc.Description, 100) ?? string.Empty);
                        cmd.Parameters.AddWithValue("?", timeStamp);
                    }
                    // One statement inserts every missing row at once.
                    cmd.ExecuteNonQuery();
                }
            }
        }

    }
}
