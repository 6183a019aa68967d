/*
 * Reads a spreadsheet of partner and service codes into KodlistorItem rows, indexes them by
 * partner code and by service code, and keeps a list of package codes stored as XML. Load builds a
 * fresh helper from the first worksheet but does not assign it to Instance. The package code
 * methods read and write through the static Instance. So Instance must be set before
 * LoadCurrentPackageCodes or SaveCurrentPackageCodes runs, or they fail with a
 * NullReferenceException.
 */
using OfficeOpenXml;
using System.Xml.Serialization;
using OneClickShipLib.Controllers;
using OneClickShipLib.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace OneClickShipLib.Unifaun
{
    
    public class KodlistorHelper
    {
        public static KodlistorHelper Instance { get; set; }


        public List<PackageCode> PackageCodes { get; private set; } = new List<PackageCode>();

        public List<KodlistorItem> Lines { get; private set; }

        public Dictionary<string, IGrouping<string, KodlistorItem>> TransportersDict { get; private set; }

        public Dictionary<string, IGrouping<string, KodlistorItem>> ServiceDict { get; private set; }

        public static KodlistorHelper Load(string path)
        {
            var helper = LoadFromExcel(path);

            // Rows with a blank code are left out of each index. Each key maps to the group of all
            // rows sharing that code, so a partner with three service rows gives one entry holding
            // three items.
            helper.TransportersDict = helper.Lines.Where(q => !string.IsNullOrWhiteSpace(q.PartnerCode)).GroupBy(g => g.PartnerCode).ToDictionary(d => d.Key);
            helper.ServiceDict = helper.Lines.Where(q => !string.IsNullOrWhiteSpace(q.ServiceCode)).GroupBy(g => g.ServiceCode).ToDictionary(d => d.Key);


            return helper;
        }

        // Loads PackageCodes from XML
        public static void LoadCurrentPackageCodes(string file)
        {
            // When the file is missing, a default list with the single "PC" entry is written to
            // it. The save also replaces Instance.PackageCodes.
            if (File.Exists(file))
            {
                var serializer = new XmlSerializer(typeof(List<PackageCode>));

                using (TextReader reader = new StreamReader(file))
                {
                    var result = (List<PackageCode>)serializer.Deserialize(reader);
                    // Codes read from the file are ordered by Id, while the save path keeps them
                    // in the order given.
                    Instance.PackageCodes = result.OrderBy(pc => pc.Id).ToList();
                }
            }
            else
            {

                List<PackageCode> packageCodes = new List<PackageCode>()
                {
                    new PackageCode()
                    {
                         Description = "Paket (PC)", Id = "PC"
                    }
                };

                SaveCurrentPackageCodes(file, packageCodes);


            }
        }

        public static void SaveCurrentPackageCodes(string filename, IEnumerable<PackageCode> data)
        {

            // The data is copied into a List because the serializer is built for
            // List<PackageCode>. It is enumerated again below to set Instance.PackageCodes, so it
            // must be a sequence that can be read twice.
            List<PackageCode> codes = new List<PackageCode>();
            codes.AddRange(data);

            XmlSerializer serializer = new XmlSerializer(typeof(List<PackageCode>));

            // This StreamWriter constructor overwrites an existing file rather than appending.
            using (TextWriter writer = new StreamWriter(filename))
            {
                serializer.Serialize(writer, codes);

                writer.Close();
            }

            Instance.PackageCodes = data.ToList();

        }

        private static KodlistorHelper LoadFromExcel(string path)
        {
            KodlistorHelper holder = new KodlistorHelper();
            List<KodlistorItem> lines = new List<KodlistorItem>();

            // FileShare.ReadWrite lets the workbook be read while another program still has it
            // open for writing.
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                using (ExcelPackage package = new ExcelPackage(stream))
                {
                    ExcelWorksheet ws = package.Workbook.Worksheets.First();

                    // Row 1 is treated as a header. Rows with a blank first column are skipped, so
                    // a gap does not end the scan.
                    for (int r = 2; r <= ws.Dimension.Rows; r++)
                    {
                        if (!string.IsNullOrWhiteSpace(ExcelController.CellAsString(ws, 1, r)))
                        {
                            // Country columns are comma lists, split and trimmed: "SE, NO" becomes
                            // ["SE","NO"]. An empty cell gives a one-element array holding an
                            // empty string, not an empty array.
                            KodlistorItem item = new KodlistorItem()
                            {
                                PartnerCode = ExcelController.CellAsString(ws, 1, r),
                                PartnerName = ExcelController.CellAsString(ws, 2, r),
                                ServiceCode = ExcelController.CellAsString(ws, 3, r),
                                ServiceName = ExcelController.CellAsString(ws, 4, r),
                                FromCountries = (ExcelController.CellAsString(ws, 5, r) ?? string.Empty).Split(',').Select(q => q.Trim()).ToArray(),
                                ToCountries = (ExcelController.CellAsString(ws, 6, r) ?? string.Empty).Split(',').Select(q => q.Trim()).ToArray()
                            };

                            lines.Add(item);
                        }
                    }
                }
            }

            holder.Lines = lines;

            return holder;
        }

    }

    public class KodlistorItem
    {
        public string PartnerCode
        {
            get; internal set;
        }
        public string PartnerName
        {
            get; internal set;
        }
        public string ServiceCode
        {
            get; internal set;
        }
        public string ServiceName
        {
            get; internal set;
        }
        public string[] FromCountries
        {
            get; internal set;
        }
        public string[] ToCountries
        {
            get; internal set;
        }
    }
}
