/*
 * Loads the packages of one order into a list of KolliData. Each entry keeps the quantity, package
 * type, weight, volume and area, and zero quantity, weight and area are turned into null.
 */
using BELNOLIO.Adk.Models;
using log4net;
using System;
using System.Collections.Generic;

namespace OneClickShipLib.Models
{
    /// <summary>
    /// A class for data about the packages of an order
    /// </summary>
    public class KolliData
    {
        public int? Quantity { get; set; }
        public string PackageType { get; set; }
        public double? GrossWeight { get; set; }
        public double? GrossVolume { get; set; }
        public double? SQM { get; set; }

        /// <summary>
        /// Reads packages numbered 1, 2, 3 and so on until AdkNavFindKolli returns false. For
        /// example, an order with two packages finds 1 and 2, misses 3, and returns two items. If
        /// nothing is found, the list is empty rather than null. The PackageModel is disposed when
        /// reading ends.
        /// </summary>
        internal static List<KolliData> Create(long orderno)
        {
            List<KolliData> list = new List<KolliData>();
            using (PackageModel kolli = new PackageModel())
            {
                int KolliReaded = 1;
                bool SomethingFound = kolli.AdkNavFindKolli(orderno, KolliReaded);
                while (SomethingFound)
                {
                    var tmpKolli = new KolliData();
                    // Zero quantity, weight and area stay null and so read as not given. Volume is
                    // copied as-is even when it is zero.
                    if (kolli.Quantity != 0)
                    {
                        tmpKolli.Quantity = Convert.ToInt32(kolli.Quantity);
                    }

                    tmpKolli.PackageType = kolli.Package_type;
                    if (kolli.Gross_weight != 0)
                    {
                        tmpKolli.GrossWeight = kolli.Gross_weight;
                    }
                    tmpKolli.GrossVolume = kolli.Gross_volume;
                    if (kolli.Area != 0)
                    {
                        tmpKolli.SQM = kolli.Area;
                    }

                    list.Add(tmpKolli);
                    KolliReaded++;
                    SomethingFound = kolli.AdkNavFindKolli(orderno, KolliReaded);
                }
            }

            return list;
        }
    }
}
