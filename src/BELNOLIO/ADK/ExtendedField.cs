/*
 * Describes one extension field parsed from a table element of an extension file. It derives its
 * report and SQL names from its own name plus its table's name and the data model's vendor and id.
 * DataTypeFromString maps the file's type words to .NET types.
 */
using System;
using System.Xml.Linq;

namespace BELNOLIO.Adk;

public class ExtendedField
{
    private int? _adk_index = null;

    public string Name { get; set; }

    public Type DataType { get; set; }

    public int? Length { get; set; }

    public int? Decimals { get; set; }

    public string Title { get; set; }

    public ExtendedTable Table { get; private set; }

    /// <summary>
    /// These names read Table and its DataModel, so the owner table must be linked to a model
    /// before they are used.
    /// </summary>
    public string ReportFieldName => "Ext_" + Name + "_" + Table.DataModel.Vendor;

    public string ReportFullFieldName => Table.Name + "->Ext_" + Name + "_" + Table.DataModel.Vendor;

    /// <summary>
    /// Example: name "color" gives "COLOR_" followed by the model's id as 32 hex digits, with the
    /// dashes removed.
    /// </summary>
    public string SqlFieldName => Name.ToUpper() + "_" + Table.DataModel.Id.ToString().Replace("-", "");

    public ExtendedField(ExtendedTable owner)
    {
        Table = owner;
    }

    public static ExtendedField Parse(XElement node, ExtendedTable ownerTable)
    {
        ExtendedField extendedField = new ExtendedField(ownerTable);
        // The name, type and text attributes are required, and a missing one throws
        // NullReferenceException. Length and decimals are optional and stay null unless they parse
        // as integers.
        extendedField.Name = node.Attribute("name").Value?.ToString();
        string typeStr = node.Attribute("type").Value?.ToString();
        extendedField.DataType = DataTypeFromString(typeStr);
        extendedField.Title = node.Attribute("text").Value?.ToString();
        if (int.TryParse(node.Attribute("length")?.Value?.ToString(), out var result))
        {
            extendedField.Length = result;
        }
        if (int.TryParse(node.Attribute("decimals")?.Value?.ToString(), out var result2))
        {
            extendedField.Decimals = result2;
        }
        return extendedField;
    }

    public static Type DataTypeFromString(string typeStr)
    {
        Type result = typeof(string);
        // Matching is exact and case-sensitive, so "numeric" maps to double while "Numeric",
        // unknown words and null give string. Both date and timestamp map to DateTime.
        if ("bool" == typeStr)
        {
            result = typeof(bool);
        }
        else if ("date" == typeStr)
        {
            result = typeof(DateTime);
        }
        else if ("guid" == typeStr)
        {
            result = typeof(Guid);
        }
        else if ("numeric" == typeStr)
        {
            result = typeof(double);
        }
        else if ("timestamp" == typeStr)
        {
            result = typeof(DateTime);
        }
        else if ("smallint" == typeStr)
        {
            result = typeof(short);
        }
        else if ("int" == typeStr)
        {
            result = typeof(int);
        }
        else if ("bigint" == typeStr)
        {
            result = typeof(long);
        }
        return result;
    }
}
