/*
 * Represents one extension definition file. Load(fileName) creates an instance, records the file
 * name, and parses the XML root's vendor and id attributes. It also parses each table element into
 * an ExtendedTable that points back to this model.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace BELNOLIO.Adk;

public class ExtendedDataModel
{
    public string Vendor { get; set; }

    public Guid Id { get; set; }

    public ExtendedTable[] Tables { get; set; }

    public string FileName { get; private set; }

    /// <summary>
    /// Example: "C:\Ftg\Ext\Extra.ext" gives "Extra".
    /// </summary>
    public string FileTitle => Path.GetFileNameWithoutExtension(FileName);

    public ExtendedDataModel()
    {
    }

    internal int? GetAdkIndexFor(ExtendedTable table)
    {
        int? result = null;
        return result;
    }

    protected void Load()
    {
        // The root must carry vendor and id attributes. A missing one throws
        // NullReferenceException, and an id that is not a GUID throws FormatException.
        XElement root = XDocument.Load(FileName).Root;
        Vendor = root.Attribute("vendor").Value?.ToString();
        string value = root.Attribute("id").Value?.ToString();
        Id = new Guid(value);
        IEnumerable<XElement> content = root.Elements("table");
        List<ExtendedTable> list = new List<ExtendedTable>();
        foreach (XElement item in content)
        {
            list.Add(ExtendedTable.Parse(item, this));
        }
        Tables = list.ToArray();
    }

    public static ExtendedDataModel Load(string fileName)
    {
        ExtendedDataModel extendedDataModel = new ExtendedDataModel
        {
            FileName = fileName
        };
        extendedDataModel.Load();
        return extendedDataModel;
    }
}
